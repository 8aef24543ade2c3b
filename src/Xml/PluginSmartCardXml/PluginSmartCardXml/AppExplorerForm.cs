/*
 * Builds a dockable window for the host application and hands it out through PluginForm.
 * PluginLoad keeps the host reference from the parameters, CreatePluginForm creates the window
 * only when none exists or when forced, and PluginUnLoad drops it so the next create starts fresh.
 * Exec answers every command with null.
 */
using Utilities;
using WeifenLuo.WinFormsUI.Docking;
using System;
using System.Collections;
using System.Windows.Forms;

namespace SmartCard_Suite_2_0
{
    /// <summary>
    /// Wtyczka Application Explorer
    /// </summary>
    public class AppExplorer : IPlugin
    {
        private AppExplorerForm _pluginForm;
        private IMainApplication _application;
        private string _pluginName = "Application Explorer";
        private string _description = "Opis";
        private string _author = "Anna Nowak Jan Kowalski";
        private string _version = "Wersja";
        private string _date = "Data wydania";

        public string PluginName { get { return _pluginName; } }
        public string Description { get { return _description; } }
        public string Author { get { return _author; } }
        public string Version { get { return _version; } }
        public string Date { get { return _date; } }

        public DockContent PluginForm { get { return _pluginForm; } }
        public IMainApplication application { get { return _application; } }



        public Hashtable Exec(string command, Hashtable parameters)
        {
            return null;
        }

        public void PluginLoad(Hashtable initializationParameters)
        {
            // A missing "MainForm" key gives null here, while a value of any other type throws
            // InvalidCastException.
            _application = (IMainApplication)initializationParameters["MainForm"];
        }

        public void PluginUnLoad(Hashtable parameters)
        {
            // Only the window reference is cleared, and the host reference stays set.
            _pluginForm = null;
        }


        public void CreatePluginForm(bool force = false)
        {
            // With force set, a new window replaces an existing one.
            if (_pluginForm == null || force)
                _pluginForm = new AppExplorerForm( this);
        }

        public override string ToString()
        {
            // With the current fields this yields "Application Explorer (v. Wersja)".
            return PluginName + " (v. " + Version + ")";
        }
    }

    /// <summary>
    /// Okno wtyczki Application Explorer
    /// </summary>
    public class AppExplorerForm : DockContent
    {
        public AppExplorerForm(AppExplorer plugin)
        {
            // The window title is the plugin's name.
            Text = plugin.PluginName;
        }
    }
}
