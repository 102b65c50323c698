// Stand-in for Interop.MibeRel.dll, the interop assembly generated from the type library of the
// MibeRel OCX (the Delphi ActiveForm FormMain3D), which can't be had here.
// It holds only what AxInterop.MibeRel uses.
namespace MibeRel
{
    /// <summary>
    /// Unlike a type-library import, these interfaces carry no ComImport, Guid or DispId
    /// attributes, so they are plain managed interfaces that FormMain3D implements directly.
    /// </summary>
    public interface IActiveFormX
    {
        bool Visible { get; set; }
        bool AutoScroll { get; set; }
        bool AutoSize { get; set; }
        TxActiveFormBorderStyle AxBorderStyle { get; set; }
        int BorderWidth { get; set; }
        string Caption { get; set; }
        uint Color { get; set; }
        stdole.IFontDisp Font { get; }
        bool KeyPreview { get; set; }
        int PixelsPerInch { get; set; }
        TxPrintScale PrintScale { get; set; }
        bool Scaled { get; set; }
        bool Active { get; }
        bool DropTarget { get; set; }
        string HelpFile { get; set; }
        bool DoubleBuffered { get; set; }
        bool AlignDisabled { get; }
        int VisibleDockClientCount { get; }
        bool Enabled { get; set; }
        string Cxdata { get; set; }
        string DelData { get; set; }
        string FloorData { get; set; }
        string NewVersion { get; }
        string LoginState { get; }

        void let_Font(stdole.IFontDisp font);
        void setCxdata(string cxdata);
        void close3D();
        void moveView(int movetype);
        void setPartsdata(string partsData);
    }

    public interface IActiveFormXEvents
    {
        void OnActivate();
        void OnClick();
        void OnCreate();
        void OnDblClick();
        void OnDestroy();
        void OnDeactivate();
        void OnKeyPress(ref short key);
        void OnPaint();
        void OnRet2DEvent();
    }

    public enum TxActiveFormBorderStyle
    {
        afbNone = 0,
        afbSingle = 1,
        afbSunken = 2,
        afbRaised = 3
    }

    public enum TxPrintScale
    {
        poNone = 0,
        poProportional = 1,
        poPrintToFit = 2
    }
}
