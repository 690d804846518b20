using System;
using System.ComponentModel;
using System.Data;

namespace ZZZ
{
    /// <summary>
    /// Mod Details für FS15: nutzt die FS17 Version, nur der Spiele-Ordner (log.txt) ist ein anderer.
    /// </summary>
    class LoadModDetails_FS15 : LoadModDetails_FS17
    {
        protected override string GameFolder
        {
            get { return "FarmingSimulator2015"; }
        }
    }

    /// <summary>
    /// Lädt alle Mods eines FS15 Mod-Ordners im Hintergrund, wie die FS17 Version.
    /// </summary>
    public class FS15_LoadAllModsFromFolderAsync : FS17_LoadAllModsFromFolderAsync
    {
        public FS15_LoadAllModsFromFolderAsync(string ModDirectory) : base(ModDirectory)
        {
            FS17_updateReturnedValues += delegate (object sender, FS17_ReturnValuesEventArgs e)
            {
                EventHandler<FS15_ReturnValuesEventArgs> handler = FS15_CurrentReturnedValues;
                if (handler != null)
                {
                    handler(this, new FS15_ReturnValuesEventArgs(e.Value1, e.Value2, e.Value3, e.TotalPercent, e.LocalMods));
                }
            };
        }

        /// <summary>
        /// liefert die geladene Tabelle der Mods
        /// </summary>
        public event EventHandler<FS15_ReturnValuesEventArgs> FS15_CurrentReturnedValues;

        public event ProgressChangedEventHandler FS15_ProgressChanged
        {
            add { FS17_ProgressChanged += value; }
            remove { FS17_ProgressChanged -= value; }
        }

        public event RunWorkerCompletedEventHandler FS15_Completed
        {
            add { FS17_Completed += value; }
            remove { FS17_Completed -= value; }
        }
    }

    public class FS15_ReturnValuesEventArgs : FS17_ReturnValuesEventArgs
    {
        public FS15_ReturnValuesEventArgs(string _arg1, int _arg2, int _arg3, int _percent, DataTable _LocalMods)
            : base(_arg1, _arg2, _arg3, _percent, _LocalMods)
        {
        }
    }
}
