namespace TelroTor
{
    /// <summary>
    /// Which parts of the main window are shown; saved with the preferences.
    /// </summary>
    public class UI
    {
        public bool ShowTitle { get; set; } = true;
        public bool ShowMenu { get; set; } = true;
        public bool ShowToolBar { get; set; } = true;
        public bool ShowToolBarCaptions { get; set; } = true;
        public bool ShowStatusBar { get; set; } = true;
        public bool ShowDiagram { get; set; } = true;
        public bool AlwaysOnTop { get; set; }
        public ShowDisplay ShowDisplay { get; set; } = ShowDisplay.OnRight;
    }
}
