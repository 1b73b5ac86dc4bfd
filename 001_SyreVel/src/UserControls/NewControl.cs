// TEMPORARY
using System;
using System.Windows.Forms;
using SyreVel.MyInsertface;
namespace SyreVel.UserControls
{
    public partial class NewControl : UserControl, UserControlInterface
    {
        public event EventHandler ChangeForm;
        public event EventHandler LoginForm;
        public UserControl SetUserControl { get; set; }
        public UserControl SetLoginControl { get; set; }
    }
}
