// Stand-in for DevExpress: the XtraLayout types that FormUseCarMoney uses, on System.Windows.Forms.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public class BaseLayoutItem : ISupportInitialize
    {
        public BaseLayoutItem()
        {
            TextVisible = true;
        }

        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public bool TextVisible { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
        public Size TextSize { get; set; }
        public int TextToControlDistance { get; set; }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; }
        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();
    }

    /// <summary>
    /// Holds the controls where the designer puts them and, once initialised, shows each item's
    /// caption to the left of its control.
    /// </summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        public LayoutControlGroup Root { get; set; }

        public void BeginInit()
        {
        }

        /// <summary>
        /// This stub only adds a Label to the left of each visible item's control and leaves
        /// controls where the designer put them, unlike DevExpress, whose LayoutControl arranges
        /// and sizes the items itself.
        /// </summary>
        public void EndInit()
        {
            foreach (BaseLayoutItem baseItem in Root.Items)
            {
                LayoutControlItem item = baseItem as LayoutControlItem;
                if (item == null || item.Control == null || !item.TextVisible)
                {
                    continue;
                }
                Label caption = new Label();
                caption.Text = item.Text;
                caption.AutoSize = true;
                caption.Location = new Point(item.Control.Left - item.TextSize.Width - 4, item.Control.Top + 3);
                Controls.Add(caption);
            }
        }
    }
}

namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }
}
