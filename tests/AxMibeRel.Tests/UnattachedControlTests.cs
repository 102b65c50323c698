/*
 * Checks that an AxFormMain3D never passed to OcxActivation throws InvalidActiveXStateException on
 * a property get, a property set and a method call, with the exception text naming the kind of
 * access and the member.
 */
namespace AxMibeRel.Tests
{
    using System.Windows.Forms;
    using Xunit;

    public class UnattachedControlTests
    {
        [Fact]
        public void AControlWithNoOcxRefusesToBeUsed()
        {
            using (AxFormMain3D control = new AxFormMain3D())
            {
                Assert.Equal("PropertyGet:Caption", Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.Caption).ToString());
                Assert.Equal("PropertySet:FloorData", Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.FloorData = "floor").ToString());
                Assert.Equal("Invoke:moveView", Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.moveView(1)).ToString());
            }
        }
    }
}
