// Przykład: robi część programu głównego.
using Utilities;
using System;
using System.Collections;
using System.Windows.Forms;

namespace SmartCard_Suite_2_0
{
    /// <summary>
    /// Program główny
    /// </summary>
    public class Program : IMainApplication
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            var plugin = new AppExplorer();
            // The plugin finds its host under the "MainForm" key, and a new Program serves as that
            // host.
            plugin.PluginLoad(new Hashtable { { "MainForm", new Program() } });
            plugin.CreatePluginForm();
            Console.WriteLine(plugin);
            // CreatePluginForm has to run first so that PluginForm holds a form, and the message
            // loop runs until that form closes.
            Application.Run(plugin.PluginForm);
        }
    }
}
