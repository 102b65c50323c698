// Stand-in for the activation step that COM and AxHost do on Windows and Mono's AxHost doesn't:
// it hands the control its OCX, runs the control's own AttachInterfaces and CreateSink,
// and connects the event sink that CreateSink made to the OCX.
namespace MibeRel
{
    using System.Reflection;
    using System.Windows.Forms;

    public static class OcxActivation
    {
        public static void Activate(AxHost control, FormMain3D ocx)
        {
            FieldInfo instance = typeof(AxHost).GetField("instance", BindingFlags.Instance | BindingFlags.NonPublic);
            instance.SetValue(control, ocx);
            Invoke(control, "AttachInterfaces");
            // Mono's AxHost.Dispose hands instance to Marshal.ReleaseComObject, which refuses a managed object.
            instance.SetValue(control, null);
            Invoke(control, "CreateSink");
            ocx.Sink = (IActiveFormXEvents) control.GetType().GetField("eventMulticaster", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(control);
        }

        private static void Invoke(AxHost control, string method)
        {
            typeof(AxHost).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, null);
        }
    }
}
