// Stand-in for the MibeRel OCX itself: the Delphi ActiveForm FormMain3D
// (CLSID 06675a69-8d60-4b5b-86ee-4b85faa8d62b) that renders the 3D view, which can't be had here.
// It renders nothing: it keeps what it is handed, and its creator fires the OCX's events through Sink.
namespace MibeRel
{
    public class FormMain3D : IActiveFormX
    {
        public bool Visible { get; set; }

        public bool AutoScroll { get; set; }

        public bool AutoSize { get; set; }

        public TxActiveFormBorderStyle AxBorderStyle { get; set; }

        public int BorderWidth { get; set; }

        public string Caption { get; set; }

        public uint Color { get; set; }

        public stdole.IFontDisp Font { get; private set; }

        public bool KeyPreview { get; set; }

        public int PixelsPerInch { get; set; }

        public TxPrintScale PrintScale { get; set; }

        public bool Scaled { get; set; }

        public bool Active { get; set; }

        public bool DropTarget { get; set; }

        public string HelpFile { get; set; }

        public bool DoubleBuffered { get; set; }

        public bool AlignDisabled { get; set; }

        public int VisibleDockClientCount { get; set; }

        public bool Enabled { get; set; }

        public string Cxdata { get; set; }

        public string DelData { get; set; }

        public string FloorData { get; set; }

        public string NewVersion { get; set; } = "";

        public string LoginState { get; set; } = "";

        public string PartsData { get; private set; }

        public int MoveType { get; private set; }

        public bool Closed { get; private set; }

        public IActiveFormXEvents Sink { get; set; }

        public void let_Font(stdole.IFontDisp font)
        {
            this.Font = font;
        }

        public void setCxdata(string cxdata)
        {
            this.Cxdata = cxdata;
        }

        public void close3D()
        {
            this.Closed = true;
        }

        public void moveView(int movetype)
        {
            this.MoveType = movetype;
        }

        public void setPartsdata(string partsData)
        {
            this.PartsData = partsData;
        }
    }
}
