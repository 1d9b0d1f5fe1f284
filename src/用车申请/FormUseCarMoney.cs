/*
 * Dialog that collects a cost amount and a remark. Save copies both editors into UseMoney and
 * UseMoneyRemark and sets DialogResult to OK, which closes a modal form. Close sets Cancel.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using HZSoft.Common;

namespace CarManager.用车申请
{
    /// <summary>
    /// 添加用车费用
    /// </summary>
    
    public partial class FormUseCarMoney : DevExpress.XtraEditors.XtraForm
    {
        public FormUseCarMoney()
        {
            InitializeComponent();
        }
        
        private decimal _UseMoney;
        public decimal UseMoney
        {
            get { return _UseMoney; }
            set { _UseMoney = value; }
        }

        private string _UseMoneyRemark;
        public string UseMoneyRemark
        {
            get { return _UseMoneyRemark; }
            set { _UseMoneyRemark = value; }
        }
        
        private void FormUseCarMoney_Load(object sender, EventArgs e)
        {

        }

        private void btn保存_Click(object sender, EventArgs e)
        {
            // The values are copied only here, so after a cancel the properties keep whatever the
            // caller set before.
            _UseMoney = txt费用金额.EditValue.Hz_TypeChange_ToDecimal();
            _UseMoneyRemark = txt费用备注.EditValue.Hz_TypeChange_ToString();
            this.DialogResult = DialogResult.OK;
        }

        private void btn关闭_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

       
    }
}
