/*
 * Drives the real password and expense dialogs through their named controls. A user is signed in
 * through PublicData and stored in the shared database before the password dialog opens. Each case
 * is then checked both in PublicData.Pwd and in the stored row.
 */
using System.Linq;
using System.Windows.Forms;
using CarManager.BaseInfo;
using CarManager.Bll;
using CarManager.管理员资料库;
using CarManager.用车申请;
using Xunit;

namespace CarManager.Tests
{
    public class FormTests
    {
        /// <summary>
        /// Searches child controls too; Single throws when the name is missing or appears twice.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        private static void TypePasswords(Form form, string old, string pwd, string confirm)
        {
            // Setting Text raises TextChanged, which is how the Enter-button test sees the
            // button's state change.
            Find<TextBox>(form, "txt老密码").Text = old;
            Find<TextBox>(form, "txt新密码").Text = pwd;
            Find<TextBox>(form, "txt新密码1").Text = confirm;
        }

        /// <summary>
        /// Signs in a new user whose password is "old", shows the password dialog modally, types
        /// the three boxes, presses 确定, and presses 取消 when that left the dialog open. Closes
        /// every message box, and after five seconds the dialog too, so that no run hangs. True
        /// when 确定 left the dialog open.
        /// </summary>
        private static bool ChangePassword(string old, string pwd, string confirm, out string code)
        {
            code = "pwd" + System.Guid.NewGuid().ToString("N");
            BllTests.AddUser(code, "old");
            PublicData.LoginCode = code;
            PublicData.Pwd = "old";

            AlterPasswordForm form = new AlterPasswordForm();
            bool stayedOpen = false;
            int ticks = 0;
            // Each 50 ms tick runs inside the modal loop and closes every other open form. Because
            // of short-circuiting, ticks counts only checks of the dialog itself, so the dialog
            // closes after about 100 ticks, roughly five seconds.
            Timer closer = new Timer { Interval = 50 };
            closer.Tick += (s, e) =>
            {
                // ToList copies the list first because Close changes Application.OpenForms during
                // the loop.
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != form || ++ticks > 100).ToList())
                {
                    open.Close();
                }
            };
            closer.Start();
            form.Shown += (s, e) =>
            {
                // Shown fires once the modal dialog is up, so the clicks run inside its message
                // loop.
                TypePasswords(form, old, pwd, confirm);
                Find<Button>(form, "btnEnter").PerformClick();
                // A refused change leaves the dialog visible; an accepted one has already closed
                // it.
                stayedOpen = form.Visible;
                if (stayedOpen)
                {
                    // Cancel closes the dialog so that ShowDialog returns.
                    Find<Button>(form, "btnCancle").PerformClick();
                }
            };
            form.ShowDialog();
            // Disposed so the timer cannot close forms during later tests.
            closer.Dispose();
            return stayedOpen;
        }

        [Fact]
        public void AlterPasswordChangesTheSignedInUsersPassword()
        {
            string code;
            // False means 确定 closed the dialog, so both the static and the stored password should
            // now be new1.
            Assert.False(ChangePassword("old", "new1", "new1", out code));

            Assert.Equal("new1", PublicData.Pwd);
            Assert.Equal("new1", BllTests.UserRow(code)["Pwd"]);
        }

        [Fact]
        public void AlterPasswordEnablesEnterOnlyWithAllThreeBoxes()
        {
            AlterPasswordForm form = new AlterPasswordForm();
            Button enter = Find<Button>(form, "btnEnter");
            TypePasswords(form, "a", "b", "");
            // Any empty box keeps Enter disabled; the checks below empty each box in turn.
            Assert.False(enter.Enabled);
            TypePasswords(form, "a", "b", "c");
            Assert.True(enter.Enabled);
            TypePasswords(form, "", "b", "c");
            Assert.False(enter.Enabled);
            TypePasswords(form, "a", "", "c");
            Assert.False(enter.Enabled);
        }

        /// <summary>
        /// The cases are a wrong old password, " old " with spaces, a mismatched confirmation, only
        /// spaces, and a 51-character password; each must be refused.
        /// </summary>
        [Theory]
        [InlineData("wrong", "new1", "new1")]
        [InlineData("old", " old ", " old ")]
        [InlineData("old", "new1", "new2")]
        [InlineData("old", "   ", "   ")]
        [InlineData("old", "x123456789x123456789x123456789x123456789x123456789x", "x123456789x123456789x123456789x123456789x123456789x")]
        public void AlterPasswordRefusalKeepsTheDialogOpenAndThePassword(string old, string pwd, string confirm)
        {
            string code;
            Assert.True(ChangePassword(old, pwd, confirm, out code));

            Assert.Equal("old", PublicData.Pwd);
            Assert.Equal("old", BllTests.UserRow(code)["Pwd"]);
        }

        [Fact]
        public void AlterPasswordKeepsThePasswordWhenTheStoredUpdateFails()
        {
            // The trigger aborts any update that sets Pwd to 'fails', so the dialog must stay open
            // and keep the old password in PublicData.
            SqlLiteHelper.UpdateData("CREATE TRIGGER FailPwd BEFORE UPDATE OF Pwd ON HZ_User WHEN NEW.Pwd = 'fails' BEGIN SELECT RAISE(ABORT, 'lost'); END", false);
            try
            {
                string code;
                Assert.True(ChangePassword("old", "fails", "fails", out code));

                Assert.Equal("old", PublicData.Pwd);
                Assert.Equal("old", BllTests.UserRow(code)["Pwd"]);
            }
            finally
            {
                // The trigger lives in the shared database file, so it is dropped even when an
                // assertion fails.
                SqlLiteHelper.UpdateData("DROP TRIGGER FailPwd", false);
            }
        }

        [Fact]
        public void UseCarMoneyHandsBackAmountAndRemarkOnSave()
        {
            FormUseCarMoney form = new FormUseCarMoney();
            form.Shown += (s, e) =>
            {
                // The editors are looked up as plain Control and filled through Text.
                Find<Control>(form, "txt费用金额").Text = "1250.50";
                Find<Control>(form, "txt费用备注").Text = "加油\r\n过路费";
                Find<Button>(form, "btn保存").PerformClick();
            };
            // 保存 gives OK, and UseMoney and UseMoneyRemark then hold the typed values.
            Assert.Equal(DialogResult.OK, form.ShowDialog());
            Assert.Equal(1250.50m, form.UseMoney);
            Assert.Equal("加油\r\n过路费", form.UseMoneyRemark);

            FormUseCarMoney cancelled = new FormUseCarMoney();
            // 关闭 gives Cancel.
            cancelled.Shown += (s, e) => Find<Button>(cancelled, "btn关闭").PerformClick();
            Assert.Equal(DialogResult.Cancel, cancelled.ShowDialog());
        }
    }
}
