/*
 * Tests an AxFormMain3D that OcxActivation has attached to a FormMain3D stub: setting its
 * properties and calling its methods must change the stub, reads must return what the stub holds,
 * and each event fired through the stub's Sink must come out as a .NET event on the control. xUnit
 * builds a new instance of the class for each test, so every test gets a fresh stub and control,
 * activated in the constructor and disposed afterwards.
 */
namespace AxMibeRel.Tests
{
    using System;
    using System.Collections.Generic;
    using MibeRel;
    using Xunit;

    public class ActivatedControlTests : IDisposable
    {
        /// <summary>
        /// The test reads ocx directly to see exactly what the control passed on, apart from its
        /// own reads through the control.
        /// </summary>
        private readonly FormMain3D ocx = new FormMain3D();
        private readonly AxFormMain3D control = new AxFormMain3D();

        public ActivatedControlTests()
        {
            // Activation also sets ocx.Sink, which the event test fires through.
            OcxActivation.Activate(this.control, this.ocx);
        }

        public void Dispose()
        {
            // Activate has already cleared the AxHost instance field, so disposing the control
            // does not hand the managed stub to Marshal.ReleaseComObject.
            this.control.Dispose();
        }

        [Fact]
        public void FormPropertiesGoToTheOcxAndComeBack()
        {
            this.control.AutoScroll = true;
            this.control.BorderWidth = 4;
            this.control.Caption = "Kitchen";
            this.control.AxBorderStyle = TxActiveFormBorderStyle.afbSunken;
            this.control.PrintScale = TxPrintScale.poPrintToFit;
            this.control.Enabled = true;
            Assert.True(this.ocx.AutoScroll);
            Assert.Equal(4, this.ocx.BorderWidth);
            Assert.Equal("Kitchen", this.ocx.Caption);
            Assert.Equal(TxActiveFormBorderStyle.afbSunken, this.ocx.AxBorderStyle);
            Assert.Equal(TxPrintScale.poPrintToFit, this.ocx.PrintScale);
            Assert.True(this.ocx.Enabled);
            Assert.True(this.control.AutoScroll);
            Assert.Equal(4, this.control.BorderWidth);
            Assert.Equal("Kitchen", this.control.Caption);
            Assert.Equal(TxActiveFormBorderStyle.afbSunken, this.control.AxBorderStyle);
            Assert.Equal(TxPrintScale.poPrintToFit, this.control.PrintScale);
            // Active, AlignDisabled and VisibleDockClientCount are read-only on IActiveFormX, so
            // they can only be set on the stub and read back through the control.
            this.ocx.Active = true;
            this.ocx.AlignDisabled = true;
            this.ocx.VisibleDockClientCount = 2;
            Assert.True(this.control.Active);
            Assert.True(this.control.AlignDisabled);
            Assert.Equal(2, this.control.VisibleDockClientCount);
        }

        [Fact]
        public void DesignDataReachesTheOcxAndReadsBack()
        {
            this.control.setCxdata("design-1");
            Assert.Equal("design-1", this.ocx.Cxdata);
            // Both setCxdata and the Cxdata property end up in the same stub property, so the
            // second value replaces the first.
            this.control.Cxdata = "design-2";
            Assert.Equal("design-2", this.ocx.Cxdata);
            Assert.Equal("design-2", this.control.Cxdata);
        }

        [Fact]
        public void PartsFloorAndDeletionDataReachTheOcx()
        {
            this.control.setPartsdata("parts");
            this.control.FloorData = "floor";
            this.control.DelData = "deleted";
            Assert.Equal("parts", this.ocx.PartsData);
            Assert.Equal("floor", this.ocx.FloorData);
            Assert.Equal("deleted", this.ocx.DelData);
        }

        [Fact]
        public void MoveViewHandsOnItsMoveTypeAndClose3DClosesTheView()
        {
            this.control.moveView(3);
            Assert.Equal(3, this.ocx.MoveType);
            // Closed is false on a new stub, so this check proves that close3D, not construction,
            // sets it.
            Assert.False(this.ocx.Closed);
            this.control.close3D();
            Assert.True(this.ocx.Closed);
        }

        [Fact]
        public void NewVersionAndLoginStateReadWhatTheOcxReports()
        {
            // Both properties are read-only on the interface; the stub starts them as empty
            // strings, so these values show the control reads them live.
            this.ocx.NewVersion = "2.1";
            this.ocx.LoginState = "signed in";
            Assert.Equal("2.1", this.control.NewVersion);
            Assert.Equal("signed in", this.control.LoginState);
        }

        [Fact]
        public void EachOcxEventRaisesTheControlsEventWithTheControlAsSender()
        {
            List<string> raised = new List<string>();
            // A local function that gives each event a handler which checks the sender and records
            // the event's name in raised.
            EventHandler record(string name)
            {
                return (sender, e) =>
                {
                    Assert.Same(this.control, sender);
                    raised.Add(name);
                };
            }
            this.control.OnActivate += record("OnActivate");
            this.control.OnClick += record("OnClick");
            this.control.OnCreate += record("OnCreate");
            this.control.OnDblClick += record("OnDblClick");
            this.control.OnDestroy += record("OnDestroy");
            this.control.OnDeactivate += record("OnDeactivate");
            this.control.OnPaint += record("OnPaint");
            this.control.OnRet2DEvent += record("OnRet2DEvent");
            this.control.OnKeyPress += (sender, e) =>
            {
                Assert.Same(this.control, sender);
                raised.Add("OnKeyPress " + e.key);
                // This checks that the ref parameter flows back: key goes in as 65, the handler
                // records 65 and writes 66, and the caller's key holds 66 afterwards.
                e.key = 66;
            };

            this.ocx.Sink.OnActivate();
            this.ocx.Sink.OnClick();
            this.ocx.Sink.OnCreate();
            this.ocx.Sink.OnDblClick();
            this.ocx.Sink.OnDestroy();
            this.ocx.Sink.OnDeactivate();
            this.ocx.Sink.OnPaint();
            this.ocx.Sink.OnRet2DEvent();
            short key = 65;
            this.ocx.Sink.OnKeyPress(ref key);

            // The handlers run synchronously during each sink call, so raised lists the events in
            // the same order they were fired.
            Assert.Equal(new[] { "OnActivate", "OnClick", "OnCreate", "OnDblClick", "OnDestroy", "OnDeactivate", "OnPaint", "OnRet2DEvent", "OnKeyPress 65" }, raised);
            Assert.Equal(66, key);
        }
    }
}
