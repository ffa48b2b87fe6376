/*
 * Checks the main window as the start assembles it: the tree root, the clock text, the control
 * board and its collapse toggle, the subsystem buttons and the status bar. Each test runs inside
 * Harness.WithMain and reaches private controls by their field names, so renaming one of those
 * fields breaks these tests even if the window still works.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DRADELIN.OwnerDrawControls;
using Xunit;

namespace DRADELIN.Integration.Tests
{
    /// <summary>
    /// The main window as the start joins it.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void MainWindowShowsTreeClockBoardAndOneButtonPerSubsystem()
        {
            Harness.WithMain(form =>
            {
                Assert.Equal("监狱安防集成平台", Harness.Tree(form).Nodes[0].Text);
                Assert.Contains("年", Harness.Field<Label>(form.statusInfo, "dateTimePanel").Text);
                Assert.True(form.ipControlForm.ControlBoard.Visible);
                // Buttons are gathered from every FlowLayoutPanel on the form, and the expected
                // array fixes their order as well as their names.
                SubSystemButton[] buttons = form.Controls.OfType<FlowLayoutPanel>().SelectMany(p => p.Controls.OfType<SubSystemButton>()).ToArray();
                Assert.Equal(new[] { "门禁", "视频", "报警" }, buttons.Select(b => b.SubSystemName).ToArray());
            });
        }

        [Fact]
        public void ControlBoardCollapsesAndTheButtonOrTheMaskRestoresIt()
        {
            Harness.WithMain(form =>
            {
                ButtonX toggle = Harness.Field<ButtonX>(form.ipControlForm, "buttonXControlDevice");
                Control dock = form.ipControlForm.Parent;
                // The dock width is kept so the test can check that a second click restores it
                // exactly.
                int width = dock.Width;
                toggle.PerformClick();
                Assert.Equal("显示", toggle.Text);
                // When collapsed, the dock shrinks to the toggle button's own width and the mask
                // panel shows over the board.
                Assert.Equal(toggle.Width, dock.Width);
                Assert.True(form.ipControlForm.panelControlMask.Visible);
                toggle.PerformClick();
                Assert.Equal("收缩", toggle.Text);
                Assert.Equal(width, dock.Width);
                Assert.False(form.ipControlForm.panelControlMask.Visible);

                // Collapse again, then click the mask: it is expected to restore the board the
                // same way the button does, including the button text.
                toggle.PerformClick();
                // OnClick is protected, so it is invoked by name through Harness.Call instead of a
                // simulated mouse click.
                Harness.Call(form.ipControlForm.panelControlMask, "OnClick", System.EventArgs.Empty);
                Assert.Equal("收缩", toggle.Text);
                Assert.Equal(width, dock.Width);
                Assert.False(form.ipControlForm.panelControlMask.Visible);
            });
        }

        [Fact]
        public void SubsystemButtonHighlightsUnderTheMouseAndItsClickShowsItsName()
        {
            Harness.WithMain(form =>
            {
                SubSystemButton button = form.Controls.OfType<FlowLayoutPanel>().SelectMany(p => p.Controls.OfType<SubSystemButton>()).First(b => b.SubSystemName == "视频");
                DevComponents.DotNetBar.Controls.GroupPanel back = Harness.Field<DevComponents.DotNetBar.Controls.GroupPanel>(button, "groupPanelBack");
                Harness.Call(button, "OnMouseEnter", System.EventArgs.Empty);
                // Colors are compared by ToArgb because Color equality also compares how the color
                // was named, so equal ARGB values could still differ.
                Assert.Equal(Color.FromArgb(207, 228, 247).ToArgb(), back.Style.BackColor.ToArgb());
                Harness.Call(button, "OnMouseLeave", System.EventArgs.Empty);
                Assert.Equal(Color.Transparent.ToArgb(), back.Style.BackColor.ToArgb());

                // The click goes to the name label inside the button, so the label has to pass it
                // on for the status message to appear.
                Harness.Call(Harness.Field<Label>(button, "labelSystemName"), "OnClick", System.EventArgs.Empty);
                Assert.Equal("视频", Harness.StatusMessage(form));
                // The message panel must not overlap the clock once the new text is shown.
                Assert.False(Harness.Field<Label>(form.statusInfo, "messagePanel").Bounds.IntersectsWith(Harness.Field<Label>(form.statusInfo, "dateTimePanel").Bounds));
            });
        }
    }
}
