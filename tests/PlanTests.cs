/*
 * Drives the plan manager dialog end to end through the main window. WithPlans opens it from the
 * second top-level menu item, hands it to a test body and closes it. The helpers read and write
 * its private controls by field name. Press clicks a named button and answers any message box it
 * raises, so a test can check both the box's text and the list afterwards. The plans start as the
 * two configured entries, and the save test points the settings at an EventServer port to capture
 * what the dialog sends.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DRADELIN.OwnerDrawControls;
using Xunit;

namespace DRADELIN.Integration.Tests
{
    /// <summary>
    /// The contingency plans, opened from the main window's menu as the start does.
    /// </summary>
    public class PlanTests
    {
        /// <summary>Opens 预案管理 from the menu and runs the test on the dialog, then closes it.</summary>
        private static void WithPlans(Action<PlanManager> test, int port = 1)
        {
            Harness.WithMain(form =>
            {
                // A failed assertion inside the callback is stored, not thrown, so the finally
                // block still closes the dialog and the menu click can return.
                Exception failure = null;
                // The menu item opens a modal dialog, so the test body has to run inside the
                // Answer callback and not after PerformClick returns.
                Harness.Answer(() => form.MainMenuStrip.Items[1].PerformClick(), dialog =>
                {
                    try { test((PlanManager)dialog); }
                    catch (Exception err) { failure = err; }
                    finally { dialog.Close(); }
                }, dialog => dialog is PlanManager);
                // ExceptionDispatchInfo rethrows the stored failure with its original stack trace,
                // so xUnit reports the assertion where it failed inside the test body.
                if (failure != null)
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
            }, Harness.Settings(port: port));
        }

        /// <summary>
        /// Returns names in list order, and the tests compare whole arrays, so order matters: an
        /// added plan is expected last.
        /// </summary>
        private static string[] Names(PlanManager plans)
        {
            return Harness.Field<ListView>(plans, "listViewFiles").Items.Cast<ListViewItem>().Select(item => item.Text).ToArray();
        }

        /// <summary>
        /// Selecting an item is what loads its name and content into the text boxes, as the first
        /// test shows, and Modify and Delete act on that selection.
        /// </summary>
        private static void Select(PlanManager plans, int index)
        {
            Harness.Field<ListView>(plans, "listViewFiles").Items[index].Selected = true;
        }

        /// <summary>
        /// A null content leaves the content box as it was, so a rename keeps whatever content was
        /// typed or loaded before.
        /// </summary>
        private static void Type(PlanManager plans, string name, string content = null)
        {
            Harness.Field<TextBox>(plans, "textBoxName").Text = name;
            if (content != null)
                Harness.Field<TextBox>(plans, "richTextBoxContent").Text = content;
        }

        /// <summary>Presses a button and closes the message box it shows (confirming it), returning the box's text or null.</summary>
        private static string Press(PlanManager plans, string button)
        {
            // Stays null when the click shows no box, which the tests treat as the sign that an
            // add or modify went through.
            string message = null;
            Harness.Answer(() => Harness.Field<OwnerDrawButton>(plans, button).PerformClick(), box =>
            {
                message = Harness.Dismiss(box);
                // Answering with OK is what confirms prompts such as the delete question.
                box.DialogResult = DialogResult.OK;
            });
            return message;
        }

        [Fact]
        public void PlansAreListedAndSelectingOneShowsItsNameAndContent()
        {
            WithPlans(plans =>
            {
                // Index 1 below is the second configured plan.
                Assert.Equal(new[] { "火警预案", "脱逃预案" }, Names(plans));
                Select(plans, 1);
                Assert.Equal("脱逃预案", Harness.Field<TextBox>(plans, "textBoxName").Text);
                Assert.Equal("关闭所有门禁，调取周界视频，通知各监区清点人数。", Harness.Field<TextBox>(plans, "richTextBoxContent").Text);
            });
        }

        [Fact]
        public void AddTakesANewNameAndRefusesEmptyExistingAndReservedNames()
        {
            WithPlans(plans =>
            {
                Type(plans, "停电预案", "启动备用电源。");
                Assert.Null(Press(plans, "buttonAdd"));
                Assert.Equal(new[] { "火警预案", "脱逃预案", "停电预案" }, Names(plans));

                // A name of only a space is expected to be refused as empty.
                Type(plans, " ");
                Assert.Contains("预案名称不能为空！", Press(plans, "buttonAdd"));
                Type(plans, "火警预案");
                Assert.Contains("预案名称不能重复！", Press(plans, "buttonAdd"));
                // -1001 is refused as well and nothing is added, so the count stays at three.
                Type(plans, "-1001");
                Assert.Contains("预案名称合法！", Press(plans, "buttonAdd"));
                Assert.Equal(3, Names(plans).Length);
            });
        }

        [Fact]
        public void ModifyRenamesTheSelectedPlanKeepsItsOwnNameAndRefusesAnotherPlansName()
        {
            WithPlans(plans =>
            {
                // Nothing is selected yet, so Modify refuses before the name is looked at.
                Type(plans, "火警预案");
                Assert.Contains("请选中要修改的项！", Press(plans, "buttonRE"));

                Select(plans, 0);
                Type(plans, "脱逃预案");
                Assert.Contains("预案名称不能重复！", Press(plans, "buttonRE"));
                Assert.Equal(new[] { "火警预案", "脱逃预案" }, Names(plans));

                // Renaming a plan to its own name is accepted, so the duplicate check is expected
                // to ignore the selected plan itself.
                Select(plans, 0);
                Type(plans, "火警预案", "疏散人员。");
                Assert.Null(Press(plans, "buttonRE"));
                // The later rename passes no content, so the content saved by the previous modify
                // must survive it, which the final read-back checks.
                Select(plans, 0);
                Type(plans, "火灾预案");
                Assert.Null(Press(plans, "buttonRE"));
                Assert.Equal(new[] { "火灾预案", "脱逃预案" }, Names(plans));
                Select(plans, 0);
                Assert.Equal("疏散人员。", Harness.Field<TextBox>(plans, "richTextBoxContent").Text);
            });
        }

        [Fact]
        public void DeleteRemovesTheSelectedPlanAfterConfirmation()
        {
            WithPlans(plans =>
            {
                Select(plans, 0);
                Assert.Contains("你确认删除吗？", Press(plans, "buttonDelete"));
                Assert.Equal(new[] { "脱逃预案" }, Names(plans));
            });
        }

        [Fact]
        public void PlansFromThePowerAndRunModeConstructorWithItsNodeSetAfterwardsAreListed()
        {
            Harness.WithMain(form =>
            {
                // This constructor takes no node, so node is assigned before ShowDialog for the
                // list to be filled when the dialog loads.
                using (PlanManager plans = new PlanManager(1, 0))
                {
                    plans.node = Program.Config.SelectSingleNode("/Integration/Plans");
                    string[] names = null;
                    // Names are read while the dialog is still open, because the callback closes
                    // it before ShowDialog returns.
                    Harness.Answer(() => plans.ShowDialog(form), dialog => { names = Names(plans); dialog.Close(); }, dialog => dialog == plans);
                    Assert.Equal(new[] { "火警预案", "脱逃预案" }, names);
                }
            });
        }

        [Fact]
        public void SaveSendsThePlansAsOneUpdateCounterplanEventWithAMarkerRowForADeletedPlan()
        {
            // The server is created first so its port can go into the settings the main window
            // starts with.
            using (EventServer server = new EventServer())
                WithPlans(plans =>
                {
                    Type(plans, "停电预案", "启动备用电源。");
                    Press(plans, "buttonAdd");
                    // buttonUP sends the whole list as one line, so both the original and the
                    // added plan must appear in the same line.
                    Press(plans, "buttonUP");
                    Assert.True(server.Printed(line => line.StartsWith("<UpdateCounterplan>") && line.Contains("<planname>火警预案</planname>")
                        && line.Contains("<planname>停电预案</planname>")));

                    Select(plans, 0);
                    Press(plans, "buttonDelete");
                    Press(plans, "buttonUP");
                    // After the first plan is deleted, the sent line is expected to carry a row
                    // with ID 1 and -1001 as name and content, and no longer name the deleted
                    // plan.
                    Assert.True(server.Printed(line => line.Contains("<ID>1</ID><planname>-1001</planname><content>-1001</content>")
                        && !line.Contains("<planname>火警预案</planname>")));
                    // Adding after a save still appends at the end of the remaining list.
                    Type(plans, "地震预案");
                    Press(plans, "buttonAdd");
                    Assert.Equal(new[] { "脱逃预案", "停电预案", "地震预案" }, Names(plans));
                }, server.Port);
        }
    }
}
