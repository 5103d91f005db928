/*
 * Shows a modal yes/no prompt. The static Show method builds the window, fills the title, message
 * and both button captions, places it at an offset from the given point, and blocks until it
 * closes. It then returns the result stored by whichever click handler closed it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Tiger.Gui.Controls.MessageBox
{
    public partial class MyMessageBox : Window
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        private MyMessageBox()
        {
            this.InitializeComponent();       
        }
        #endregion


        #region 属性
        /// <summary>
        /// 更专业的对话框名字
        /// </summary>
        public string Title {
            // This property hides Window.Title, so it writes the label's text rather than the
            // window caption.
            set {
                 this.lblTitle.Text = value;
            }
            get
            {
                return this.lblTitle.Text;
            }
        }
        /// <summary>
        /// 消息
        /// </summary>
        public string Message {
            set {
                 this.lblMsg.Text = value;
            }
            get {
                return this.lblMsg.Text;
            }
        }

        /// <summary>
        /// 对话框的结果，使用真，假方式表示
        /// </summary>
        Nullable<bool> DialogRt = false;
        #endregion

        #region 静态Show
        /// <summary>
        /// 静态Show类似于MessageBox.Show,使用时,只需要调用一个MyMessageBox.Show就行啦
        /// </summary>
        public static Nullable<bool> Show(string title,string msg ,string yes, string no ,double top,double left)
        {           

            MyMessageBox msbox =new  MyMessageBox();
            msbox.Title = title;
            msbox.Message = msg;
            msbox.yesTip.Text = yes;
            msbox.noTip.Text = no;
            msbox.WindowStartupLocation = WindowStartupLocation.Manual;
            // The window opens up and to the left of the given point; for example, top 300 and
            // left 500 place it at 235 and 360.
            msbox.Top = top-65;
            msbox.Left = left-140;
            msbox.ShowDialog();
            // DialogRt starts as false, so closing the window without clicking either button
            // returns false, not null.
            return msbox.DialogRt;

        }
        #endregion

        #region 事件
        private void Yes_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The result is set before Close so that Show reads it once ShowDialog returns.
            this.DialogRt = true;
            Close();
        }

        private void No_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DialogRt = false;
            Close();
        }
        #endregion
    }
}
