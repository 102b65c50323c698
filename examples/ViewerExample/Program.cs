// Puts the 3D view on the stand-in OCX, hands it the data from the command line, and prints what the OCX received.
namespace ViewerExample
{
    using System;
    using AxMibeRel;
    using MibeRel;

    internal static class Program
    {
        private static int Main(string[] args)
        {
            // Exactly five arguments are required; exit code 2 marks wrong usage and 0 a completed
            // run.
            if (args.Length != 5)
            {
                Console.Error.WriteLine("usage: ViewerExample.exe DESIGN PARTS FLOOR DELETIONS MOVETYPE");
                return 2;
            }
            FormMain3D ocx = new FormMain3D();
            using (AxFormMain3D view = new AxFormMain3D())
            {
                // Activate has to run before any member of view is used, because an unattached
                // control throws InvalidActiveXStateException; it also fills ocx.Sink, which the
                // event firing further down needs.
                OcxActivation.Activate(view, ocx);
                view.OnKeyPress += (sender, e) => Console.WriteLine("event OnKeyPress, key " + e.key);
                view.OnRet2DEvent += (sender, e) => Console.WriteLine("event OnRet2DEvent");
                view.Caption = "3D view";
                view.setCxdata(args[0]);
                view.setPartsdata(args[1]);
                view.FloorData = args[2];
                view.DelData = args[3];
                // int.Parse throws FormatException on a non-numeric fifth argument, and nothing
                // here catches it.
                view.moveView(int.Parse(args[4]));
                short key = 13;
                // Calling the sink stands in for the OCX raising its events, so the two handlers
                // above print their lines; key goes by ref so a handler could change it.
                ocx.Sink.OnKeyPress(ref key);
                ocx.Sink.OnRet2DEvent();
                view.close3D();
            }
            // These values are read from ocx after view is disposed, which works because the stub
            // keeps them in its own properties.
            Console.WriteLine("caption:   " + ocx.Caption);
            Console.WriteLine("design:    " + ocx.Cxdata);
            Console.WriteLine("parts:     " + ocx.PartsData);
            Console.WriteLine("floor:     " + ocx.FloorData);
            Console.WriteLine("deletions: " + ocx.DelData);
            Console.WriteLine("move type: " + ocx.MoveType);
            Console.WriteLine("closed:    " + ocx.Closed);
            return 0;
        }
    }
}
