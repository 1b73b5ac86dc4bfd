using System;
using System.Windows.Forms;

namespace SyreVel.MyInsertface
{
    /// <summary>
    /// Lets a hosting form swap between the content control and the login control through events.
    /// </summary>
    interface UserControlInterface
    {
        /// <summary>
        /// 폼 을 변경이벤트
        /// </summary>
        event EventHandler ChangeForm;

        /// <summary>
        /// 로그인 폼으로 변경이벤트
        /// </summary>
        event EventHandler LoginForm;

        /// <summary>
        /// 보여줄 UserControl
        /// </summary>
        UserControl SetUserControl { get; set; }

        /// <summary>
        /// 로그인 될 UserControl
        /// </summary>
        UserControl SetLoginControl { get; set; }

    }
}
