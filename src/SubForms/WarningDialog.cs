/*
 * Shows a warning or error dialog with a code line, a message text and a stock shell icon. Callers
 * fill it through the tag constructor, setFileErr or setValueString. Each of these stores the
 * texts in ErrCode and ErrText and sets the icon at once, and setValue also sets the color style.
 * WarningDialog_Load copies the stored texts into the labels only when the form loads, so content
 * must be set before the dialog is shown.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CanEditor.Src.CustomTool;
using static CanEditor.Src.File.FileIo;
using CanEditor.Src.String.Table;
using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Forms;

namespace CanEditor.Src.SubForms
{
    /// <summary>
    /// エラーダイアログの表示を行う
    /// </summary>
    public partial class WarningDialog : CanEditorBaseForm
    {
        string ErrCode;
        string ErrText;
        public WarningDialog(StrTblIDErr tag)
        {
            this.InitializeComponent();
            this.setValue(tag);
        }

        public WarningDialog()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Parses an EFileErr member name. The six listed members map to the string-table tag of
        /// the same name. A numeric string that Enum.Parse accepts but no case matches falls to
        /// default and shows its ToString text. Null, empty or unknown names throw in Enum.Parse,
        /// and the catch then shows the raw string itself as the message.
        /// </summary>
        public void setFileErr(string fileErr)
        {
            try
            {
                EFileErr EfileErr = (EFileErr)Enum.Parse(typeof(EFileErr),fileErr);
                switch (EfileErr)
                {
                    case EFileErr.AuthErr:
                        this.setValue(StrTblIDErr.AuthErr);
                        break;
                    case EFileErr.PathErr:
                        this.setValue(StrTblIDErr.PathErr);
                        break;
                    case EFileErr.DataErr:
                        this.setValue(StrTblIDErr.DataErr);
                        break;
                    case EFileErr.AccessErr:
                        this.setValue(StrTblIDErr.AccessErr);
                        break;
                    case EFileErr.CapacityErr:
                        this.setValue(StrTblIDErr.CapacityErr);
                        break;
                    case EFileErr.AnyErr:
                        this.setValue(StrTblIDErr.AnyErr);
                        break;
                    default:
                        this.setValueString(EfileErr.ToString());
                        break;
                }
            }
            catch
            {
                this.setValueString(fileErr);
            }
        }
        #region Windows APIによるアイコン取り出し

        private const int MAX_PATH = 260;

        /// <summary>
        /// The sequential Unicode layout with a fixed MAX_PATH buffer lets Marshal.SizeOf yield the
        /// size that the native call reads from cbSize.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct SHSTOCKICONINFO
        {
            public uint cbSize;
            public IntPtr hIcon;
            public int iSysIconIndex;
            public int iIcon;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAX_PATH)]
            public string szPath;
        }

        [DllImport("shell32.dll", EntryPoint = "SHGetStockIconInfo")]
        private static extern int SHGetStockIconInfoNative(uint siid, uint uFlags, ref SHSTOCKICONINFO sii);

        /// <summary>
        /// shell32 is there only on Windows. Elsewhere (Mono) the call fails like a nonzero
        /// HRESULT: no icon, and the texts still show.
        /// </summary>
        private static int SHGetStockIconInfo(uint siid, uint uFlags, ref SHSTOCKICONINFO sii)
        {
            try { return SHGetStockIconInfoNative(siid, uFlags, ref sii); }
            catch (DllNotFoundException) { return -1; }
        }

        /// <summary>
        /// SHGSI_LARGEICON is zero and never passed, so each call requests only SHGSI_ICON, which
        /// fills hIcon.
        /// </summary>
        private const uint SIID_INFO = 79;
        private const uint SIID_WARNING = 78;
        private const uint SIID_ERROR = 80;
        private const uint SHGSI_ICON = 0x100;
        private const uint SHGSI_LARGEICON = 0;
        #endregion

        /// <summary>
        /// The message comes from the error string table, and GetErrType picks the look. Type 1
        /// gives the warning icon, yellow style and warning-code prefix. Type 2 gives the error
        /// icon, red style and error-code prefix. Any other type gets only the info icon, so
        /// ErrCode stays unset and the designer's yellow style remains.
        /// </summary>
        private void setValue(StrTblIDErr tag)
        {

            this.ErrText = StrLib.GetStrErr(tag);

            SHSTOCKICONINFO info = new SHSTOCKICONINFO();
            // cbSize must be filled before the native call, which checks the struct size through
            // it.
            info.cbSize = (uint)Marshal.SizeOf(typeof(SHSTOCKICONINFO));
            int hr = -1;
            switch (StrLib.GetErrType(tag))
            {
                case 1:
                    hr = SHGetStockIconInfo(SIID_WARNING, SHGSI_ICON, ref info);

                    this.Style = MetroFramework.MetroColorStyle.Yellow;
                    // A prefix P and id 12 give "P：12", using a full-width colon as the separator.
                    this.ErrCode = string.Format("{0}：{1}",
                        StrLib.GetStr(StrTblID.WarningCode),
                        StrLib.GetIDErr(tag));
                    break;
                case 2:
                    hr = SHGetStockIconInfo(SIID_ERROR, SHGSI_ICON, ref info);

                    this.Style = MetroFramework.MetroColorStyle.Red;
                    this.ErrCode = string.Format("{0}：{1}",
                        StrLib.GetStr(StrTblID.ErrCode),
                        StrLib.GetIDErr(tag));
                    break;
                default:
                    hr = SHGetStockIconInfo(SIID_INFO, SHGSI_ICON, ref info);
                    break;
            }

            // Any nonzero result, including the -1 returned when shell32 is missing, leaves the
            // picture box empty, while the texts and style are already stored.
            if (hr != 0) return;

            //アイコンをpictureBox1にセットする
            pictureBox1.Image = Icon.FromHandle(info.hIcon).ToBitmap();
        }

        /// <summary>
        /// Shows free text with an empty code line and the error icon. Style is not touched, so it
        /// stays the designer's yellow unless an earlier setValue changed it.
        /// </summary>
        public void setValueString(string s)
        {
            this.ErrText = s;

            this.ErrCode = "";
            SHSTOCKICONINFO info = new SHSTOCKICONINFO();
            info.cbSize = (uint)Marshal.SizeOf(typeof(SHSTOCKICONINFO));
            int hr = SHGetStockIconInfo(SIID_ERROR, SHGSI_ICON, ref info);
            if (hr != 0) return;

            pictureBox1.Image = Icon.FromHandle(info.hIcon).ToBitmap();
        }

        /// <summary>
        /// Enter and Esc also end here, because the designer makes this tile both AcceptButton and
        /// CancelButton.
        /// </summary>
        private void grayTileCustom1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Whichever setter ran last before showing decides both label texts.
        /// </summary>
        private void WarningDialog_Load(object sender, EventArgs e)
        {
            this.ErrCodeLabel.Text = this.ErrCode;
            this.ErrTextLabel.Text = this.ErrText;
        }

    }
}
