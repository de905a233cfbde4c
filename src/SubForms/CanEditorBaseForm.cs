/*
 * Serves as a shared MetroForm base whose Load handler localises the whole control tree. Each
 * descendant control whose Tag is a string naming a StrTblID member gets its Text from the string
 * table. It also gets a new font family, Microsoft YaHei for Chinese and Segoe UI otherwise, while
 * keeping its existing size. The designer code sets a fixed single border, an Aero shadow, the
 * icon and centring on the parent, and wires the Load event to this pass.
 */
using CanEditor.Src.Config;
using CanEditor.Src.String.Table;

using MetroFramework.Forms;

using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CanEditor.Src.SubForms
{
    /// <summary>
    /// 以降に作るFormに共通するメソッドをまとめたクラス
    /// </summary>
    public class CanEditorBaseForm : MetroForm
    {
        public const string g_ChineseFont = "Microsoft YaHei";
        public const string g_StandardFont = "Segoe UI";

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CanEditorBaseForm()
        {
            InitializeComponent();
        }

        #endregion

        #region イベントリスナ

        /// <summary>
        /// このフォームがLoadされた時に呼ばれます。
        /// </summary>
        /// <param name="sender"></param>
        ///<param name="e"></param>
        private void CanEditorForm_Load(object sender, EventArgs e)
        {
            // 全コントロールに言語反映
            ReflectLangAllControls(this);
        }

        #endregion



        #region 再帰関数

        /// <summary>
        /// 自身とサブコントロール全てにStringTableの文字を適用します。
        /// </summary>
        /// <param name="top">適用したいコントロールが含まれるグループのコントロール</param>
        /// <returns>サブコントロール全て</returns>
        public static Control[] ReflectLangAllControls(Control top)
        {
            // The language is read again at every level of recursion, because each nested call
            // looks it up itself.
            ConfigBase.ELanguage lang = StrLib.GetLanguage();

            ArrayList ll = new ArrayList();

            // The walk is depth-first: each control is added before its descendants, so parents
            // come ahead of children in the result, and top itself is left out.
            foreach (Control c in top.Controls)
            {
                ll.Add(c);
                ll.AddRange(ReflectLangAllControls(c));

                // 文字列格納
                StrTblID mid;
                // Enum.TryParse also accepts numeric strings, so a Tag such as "3" maps to that
                // underlying enum value.
                if (c.Tag != null && Enum.TryParse((string)c.Tag, out mid))
                {
                    // Only the family changes, so a control at 9pt is still 9pt after the switch.
                    float size = c.Font.Size;
                    if (lang == ConfigBase.ELanguage.Chinese)
                    {
                        c.Font = new Font(g_ChineseFont, size);
                    }
                    else
                    {
                        c.Font = new Font(g_StandardFont, size);
                    }
                    c.Text = StrLib.GetStr(mid);
                }
            }

            // The typed ToArray overload turns the untyped ArrayList into a Control array for
            // callers.
            return (Control[])ll.ToArray(typeof(Control));
        }

        #endregion
        
        #region 自動作成コード

        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CanEditorBaseForm));
            this.SuspendLayout();
            // 
            // CanEditorBaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = MetroFramework.Forms.MetroFormBorderStyle.FixedSingle;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CanEditorBaseForm";
            this.ShadowType = MetroFormShadowType.AeroShadow;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.CanEditorForm_Load);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
