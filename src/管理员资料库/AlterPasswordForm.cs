/*
 * Collects the current password, a new password and its confirmation in three masked boxes, and
 * enables Enter only once all three hold text. btnEnter_Click runs its checks in a fixed order,
 * and the first one that fails shows a message and moves focus to the box at fault. When every
 * check passes, the trimmed new password goes to BllUser.UpdatePwd keyed by PublicData.LoginCode
 * before PublicData.Pwd is overwritten, so an update that throws leaves the cached password
 * unchanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CarManager.Bll;

namespace  CarManager.管理员资料库
{
    /// <summary>
    /// Dialog for changing the signed-in user's password; it checks against and updates the
    /// in-memory PublicData.Pwd.
    /// </summary>
    public class AlterPasswordForm : Form
    {
        private Button btnEnter;
        private Button btnCancle;
        private Label labOldPassword;
        private Label labNewPassword;
        private Label labConfirmPassWord;
        private TextBox txt老密码;
        private TextBox txt新密码;
        private TextBox txt新密码1;
        private ToolTip toolTipAlterPassword;
        /// <summary>
        /// Owns the tooltip, which is built with this container, so disposing the container also
        /// releases the tooltip.
        /// </summary>
        private IContainer components = null;

        public AlterPasswordForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Enter stays disabled until all three boxes hold text. Spaces count as text, so
        /// whitespace-only input still enables it. The same rule is repeated in the two handlers
        /// below.
        /// </summary>
        private void textOldPassword_TextChanged(object sender, EventArgs e)
        {
            if (txt老密码.Text != "" && txt新密码.Text != "" && txt新密码1.Text != "")
            {
                btnEnter.Enabled = true;
            }
            else
            {
                btnEnter.Enabled = false;
            }
        }

        /// <summary>
        /// Applies the same all-three-filled rule, attached to the new-password box.
        /// </summary>
        private void textNewPassword_TextChanged(object sender, EventArgs e)
        {
            if ((txt老密码.Text != "") && (txt新密码.Text != "") && (txt新密码1.Text != ""))
            {
                btnEnter.Enabled = true;
            }
            else
            {
                btnEnter.Enabled = false;
            }
        }

        /// <summary>
        /// Applies the same rule again, attached to the confirmation box, so an edit in any of the
        /// three boxes re-evaluates the button.
        /// </summary>
        private void textConfirmPassword_TextChanged(object sender, EventArgs e)
        {
            if ((txt老密码.Text != "") && (txt新密码.Text != "") && (txt新密码1.Text != ""))
            {
                btnEnter.Enabled = true;
            }
            else
            {
                btnEnter.Enabled = false;
            }
        }

        /// <summary>
        /// Checks run in this order: old password, then new differs from old, then new not blank,
        /// then length, then confirmation.
        /// </summary>
        private void btnEnter_Click(object sender, EventArgs e)
        {
            try
            {
                // Compared untrimmed, so surrounding spaces must match the stored password
                // exactly.
                if (txt老密码.Text != PublicData.Pwd)
                {
                    MessageBox.Show("您输入的旧密码不正确，请重新输入！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txt老密码.Focus();
                }
                else
                {
                    // Trimmed here, unlike above, so "abc " against old "abc" counts as unchanged
                    // and is rejected.
                    if (txt新密码.Text.Trim() == txt老密码.Text.Trim())
                    {
                        MessageBox.Show("您输入的新密码与旧密码相同，请重新输入！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        txt新密码.Focus();
                    }
                    else
                    {
                        // Catches whitespace-only input. For example, new "   " with old "abc"
                        // trims to "" and so passes the sameness check above, then stops here.
                        if (txt新密码.Text.Trim() == "")
                        {
                            MessageBox.Show("新密码不能为空，请重新输入！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            txt新密码.Focus();
                        }
                        else if (txt新密码.Text.Length > 50)
                        {
                            // The limit counts the untrimmed text, spaces included.
                            MessageBox.Show("密码长度请不要超过50个字符，请重新输入！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            txt新密码.Focus();
                        }
                        else
                        {
                            // Compared untrimmed, so "abc " must be confirmed as "abc " even
                            // though "abc" is what gets saved.
                            if (txt新密码1.Text != txt新密码.Text)
                            {
                                MessageBox.Show("两次密码输入不符，请重新确认密码！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                txt新密码1.Focus();
                            }
                            else
                            {
                                // The trimmed value becomes the password that later checks against
                                // PublicData.Pwd compare to, once it is stored.
                                BllUser objBLL = new BllUser();
                                // The store is updated before the cached value, so if UpdatePwd
                                // throws, the catch leaves PublicData.Pwd as it was.
                                objBLL.UpdatePwd(txt新密码1.Text.Trim(),PublicData.LoginCode);
                                PublicData.Pwd = txt新密码1.Text.Trim();
                                // Shows the saved value in plain text, meaning the trimmed form
                                // rather than what was typed.
                                MessageBox.Show("密码修改成功！\n新密码是：" + txt新密码.Text.Trim() + "！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                Close();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure from UpdatePwd lands here and leaves the form open.
                MessageBox.Show(ex.Message, "异常提示！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void textNewPassword_MouseHover(object sender, EventArgs e)
        {
            // Places the tip to the right of the new-password box, offset by its width and by the
            // old-password box's height, and shows it for 5000 ms.
            toolTipAlterPassword.Show("设置新密码，字母数字均可，长度不超过10个字符", this.txt新密码, this.txt新密码.Width, this.txt老密码.Height, 5000);
        }

        /// <summary>
        /// Frees the container, and with it the tooltip, only on explicit disposal. Finalizer runs
        /// skip this step.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets AcceptButton to btnEnter, so the Enter key targets it, and binds each box to its
        /// TextChanged handler. Enter starts disabled and stays so until those handlers see all
        /// three boxes filled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.btnEnter = new Button();
            this.btnCancle = new Button();
            this.labOldPassword = new Label();
            this.labNewPassword = new Label();
            this.labConfirmPassWord = new Label();
            this.txt老密码 = new TextBox();
            this.txt新密码 = new TextBox();
            this.txt新密码1 = new TextBox();
            this.toolTipAlterPassword = new ToolTip(this.components);
            this.SuspendLayout();
            // 
            // btnEnter
            // 
            this.btnEnter.Enabled = false;
            this.btnEnter.Location = new Point(130, 160);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new Size(80, 27);
            this.btnEnter.TabIndex = 0;
            this.btnEnter.Text = "确定";
            this.btnEnter.UseVisualStyleBackColor = true;
            this.btnEnter.Click += new EventHandler(this.btnEnter_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.Location = new Point(231, 160);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new Size(80, 27);
            this.btnCancle.TabIndex = 1;
            this.btnCancle.Text = "取消";
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new EventHandler(this.btnCancle_Click);
            // 
            // labOldPassword
            // 
            this.labOldPassword.AutoSize = true;
            this.labOldPassword.Location = new Point(51, 60);
            this.labOldPassword.Name = "labOldPassword";
            this.labOldPassword.Size = new Size(53, 12);
            this.labOldPassword.TabIndex = 2;
            this.labOldPassword.Text = "旧密码：";
            // 
            // labNewPassword
            // 
            this.labNewPassword.AutoSize = true;
            this.labNewPassword.Location = new Point(51, 92);
            this.labNewPassword.Name = "labNewPassword";
            this.labNewPassword.Size = new Size(53, 12);
            this.labNewPassword.TabIndex = 3;
            this.labNewPassword.Text = "新密码：";
            // 
            // labConfirmPassWord
            // 
            this.labConfirmPassWord.AutoSize = true;
            this.labConfirmPassWord.Location = new Point(27, 124);
            this.labConfirmPassWord.Name = "labConfirmPassWord";
            this.labConfirmPassWord.Size = new Size(77, 12);
            this.labConfirmPassWord.TabIndex = 4;
            this.labConfirmPassWord.Text = "确认新密码：";
            // 
            // txt老密码
            // 
            this.txt老密码.Location = new Point(120, 55);
            this.txt老密码.MaxLength = 50;
            this.txt老密码.Name = "txt老密码";
            this.txt老密码.PasswordChar = '*';
            this.txt老密码.Size = new Size(170, 21);
            this.txt老密码.TabIndex = 5;
            this.txt老密码.TextChanged += new EventHandler(this.textOldPassword_TextChanged);
            // 
            // txt新密码
            // 
            this.txt新密码.Location = new Point(120, 87);
            this.txt新密码.MaxLength = 50;
            this.txt新密码.Name = "txt新密码";
            this.txt新密码.PasswordChar = '*';
            this.txt新密码.Size = new Size(170, 21);
            this.txt新密码.TabIndex = 6;
            this.txt新密码.TextChanged += new EventHandler(this.textNewPassword_TextChanged);
            this.txt新密码.MouseHover += new EventHandler(this.textNewPassword_MouseHover);
            // 
            // txt新密码1
            // 
            this.txt新密码1.Location = new Point(120, 119);
            this.txt新密码1.MaxLength = 50;
            this.txt新密码1.Name = "txt新密码1";
            this.txt新密码1.PasswordChar = '*';
            this.txt新密码1.Size = new Size(170, 21);
            this.txt新密码1.TabIndex = 7;
            this.txt新密码1.TextChanged += new EventHandler(this.textConfirmPassword_TextChanged);
            // 
            // AlterPasswordForm
            // 
            this.AcceptButton = this.btnEnter;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(354, 212);
            this.Controls.Add(this.txt新密码1);
            this.Controls.Add(this.txt新密码);
            this.Controls.Add(this.txt老密码);
            this.Controls.Add(this.labConfirmPassWord);
            this.Controls.Add(this.labNewPassword);
            this.Controls.Add(this.labOldPassword);
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(this.btnEnter);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlterPasswordForm";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "修改密码";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
