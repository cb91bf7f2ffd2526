/*
 * A card control that shows a title, a value text and a gear button; lbTitle and lbValue read and
 * write the two labels' Text directly, and btSetting exposes the button so owners can attach a Tag
 * and Click handlers.
 */
using System.Windows.Forms;

namespace JalmeLio._View
{
    public partial class BGM_SettingItem : UserControl
    {
        public BGM_SettingItem()
        {
            InitializeComponent();
        }

        public string lbTitle
        {
            get
            {
                return label_Title.Text;
            }
            set
            {
                label_Title.Text = value;
            }
        }
        public string lbValue
        {
            get
            {
                return label_Value.Text;
            }
            set
            {
                label_Value.Text = value;
            }
        }

        public FontAwesome.Sharp.IconButton btSetting
        {
            get
            {
                return iconButton_Setting;
            }
        }
    }
}
