using System;
using System.Windows.Forms;

namespace CymeRo
{
    /// <summary>
    /// 動画保存の進捗を表示するフォーム
    /// </summary>
    public partial class ProgressBar : Form
    {
        private Boolean blnCancel;                  //中断ボタン押下

        public ProgressBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 中断ボタンが押されたか
        /// </summary>
        public Boolean CancelStatus
        {
            get { return blnCancel; }
        }

        /// <summary>
        /// 中断を取り消す
        /// </summary>
        public void ResetCancel()
        {
            blnCancel = false;
        }

        /// <summary>
        /// 中断ボタン押下時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // 保存処理は動画の切れ目でこの状態を見る
            blnCancel = true;
        }
    }
}
