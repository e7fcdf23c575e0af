namespace RendaDex.Media.Model.Queue
{
    /// <summary>
    /// One screen template of the Global "screenTypeData" setting: State is call, free, pause or
    /// work; First and Second are the two lines with {ticket}, {window}, {winName}, {name}.
    /// </summary>
    public class ScreenTypeModel
    {
        public string State { get; set; }
        public string First { get; set; }
        public string Second { get; set; }
        public int FontSize { get; set; }
    }

    /// <summary>The Global "screenTypeConfig" setting: the font (lattice) and characters per line of the pad LEDs.</summary>
    public class ScreenTypeConfigModel
    {
        public string lattice { get; set; }
        public int FewWordsScreen { get; set; }
    }

    /// <summary>One server of the Global "serverConfigData" setting: the call pads' channel and base station port of the TelreBex with this ServerID.</summary>
    public class ServerConfigDataModel
    {
        public int ServerID { get; set; }
        public int Channel { get; set; }
        public int SerialPort { get; set; }
    }
}
