/*
 * Shows a title with an editable description and passes the user's choice to whatever
 * ITitleDescCallback is assigned. SetTitle fills both fields. The save, cancel and clear buttons
 * each call the matching callback method, passing the title text as the key, and do nothing when
 * no callback is set.
 */
using System;
using System.Windows.Forms;

namespace TelsaLix.CustomView
{
    public partial class TitleDescriptionEditor : UserControl
    {
        public TitleDescriptionEditor()
        {
            InitializeComponent();
        }

        public ITitleDescCallback TitleDescCb { get; set; }

        public void SetTitle(string title, string desc)
        {
            TitleLabel.Text = title;
            DescriptionEdit.Text = desc == null ? "" : desc;
        }

        private void EnterBtn_Click(object sender, EventArgs e)
        {
            if (TitleDescCb != null)
            {
                // The description is trimmed before it is passed on; the box itself keeps the
                // untrimmed text.
                TitleDescCb.OnDescriptionSaved(TitleLabel.Text, DescriptionEdit.Text.Trim());
            }
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            if (TitleDescCb != null)
            {
                TitleDescCb.OnDescriptionCanceled();
            }
        }

        private void cxFlatButton1_Click(object sender, EventArgs e)
        {
            if (TitleDescCb != null)
            {
                TitleDescCb.OnDescriptionClear(TitleLabel.Text);
            }
        }

        public interface ITitleDescCallback
        {
            void OnDescriptionSaved(string s, string d);
            void OnDescriptionCanceled();
            void OnDescriptionClear(string s);
        }
    }
}
