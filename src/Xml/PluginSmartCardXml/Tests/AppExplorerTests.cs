/*
 * Checks the plugin's lifecycle in a fixed order: its display name, loading with this test class
 * as host, creating and then reusing the form, forcing a new form, and unloading, which clears the
 * form.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Utilities;
using System.Collections;

namespace SmartCard_Suite_2_0
{
    /// <summary>
    /// Testy wtyczki
    /// </summary>
    [TestClass]
    public class AppExplorerTests : IMainApplication
    {
        [TestMethod]
        public void NamesLoadsOpensAndUnloads()
        {
            var plugin = new AppExplorer();
            Assert.AreEqual("Application Explorer (v. Wersja)", plugin.ToString());
            plugin.PluginLoad(new Hashtable { { "MainForm", this } });
            Assert.AreSame(this, plugin.application);
            plugin.CreatePluginForm();
            var form = plugin.PluginForm;
            Assert.AreEqual("Application Explorer", form.Text);
            plugin.CreatePluginForm();
            Assert.AreSame(form, plugin.PluginForm);
            // Passing true replaces the form even though one already exists.
            plugin.CreatePluginForm(true);
            Assert.AreNotSame(form, plugin.PluginForm);
            // Unloading is given null, yet it still has to drop the form reference.
            plugin.PluginUnLoad(null);
            Assert.IsNull(plugin.PluginForm);
        }
    }
}
