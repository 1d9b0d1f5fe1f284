// Stand-in for DevExpress: the XtraEditors types that FormUseCarMoney uses, on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
    }

    public class SimpleButton : Button
    {
        public object StyleController { get; set; }
    }

    /// <summary>Editor settings; the designer brackets them with BeginInit and EndInit.</summary>
    public class RepositoryItem : ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItem
    {
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
    }

    /// <summary>Multi-line text editor; EditValue is the text typed.</summary>
    public class MemoEdit : TextBox
    {
        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
        }

        public object StyleController { get; set; }

        public RepositoryItem Properties { get; } = new RepositoryItem();

        public object EditValue
        {
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }
    }

    /// <summary>Decimal editor with spin buttons and no small bound; EditValue is the decimal typed.</summary>
    public class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            Minimum = decimal.MinValue;
            Maximum = decimal.MaxValue;
            DecimalPlaces = 2;
        }

        public object StyleController { get; set; }

        public RepositoryItemSpinEdit Properties { get; } = new RepositoryItemSpinEdit();

        public object EditValue
        {
            get { return Value; }
            set { Value = Convert.ToDecimal(value); }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButton
    {
    }
}
