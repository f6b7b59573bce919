/*
 * Shows compound wall spec names in a drop-down list and turns the chosen name back into a
 * CompoundWallSpec. The constructor and ResetSpec() list every spec, while ResetSpec(int) lists
 * only specs whose Mode equals the given value and records that value in mode. Spec reads the
 * selected name and searches the full spec list for it, preferring an entry of the recorded mode.
 * Spec needs a selected item, so it fails on an empty list.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Ralviza
{
    public class CompoundWallOption : UserControl
    {
        private IContainer components;
        private Label label1;
        private ComboBox cboCompoundWallSpec;

        /// <summary>
        /// Only ResetSpec(int) sets this. It is 0 until then; Spec prefers a spec of this mode when names match.
        /// </summary>
        private int mode;
        public CompoundWallOption()
        {
            // この前 : コントロールの初期化
            InitializeComponent();


            cboCompoundWallSpec.Items.Clear();
            // Names are added in _specList order, so the combo index equals the list index until
            // ResetSpec(int) filters; the first entry is selected only when any exist.
            for (int i = 0; i < CompoundWallSpec.ListNumber; i++)
            {
                cboCompoundWallSpec.Items.Add(CompoundWallSpec.SpecName(i));
            }

            if (CompoundWallSpec.ListNumber > 0)
            {
                cboCompoundWallSpec.SelectedIndex = 0;
            }


        }

        public void ResetSpec()
        {
            // Clear first so repeated calls don't double the entries.
            cboCompoundWallSpec.Items.Clear();
            for (int i = 0; i < CompoundWallSpec.ListNumber; i++)
            {
                cboCompoundWallSpec.Items.Add(CompoundWallSpec.SpecName(i));
            }

            if (CompoundWallSpec.ListNumber > 0)
            {
                cboCompoundWallSpec.SelectedIndex = 0;
            }
        }


        public void ResetSpec(int type)
        {
            mode = type;

            cboCompoundWallSpec.Items.Clear();
            for (int i = 0; i < CompoundWallSpec.ListNumber; i++)
            {
                // The same index i addresses _specList and SpecName, so each kept name belongs to
                // the entry whose Mode passed the test.
                if (((CompoundWallSpec)CompoundWallSpec._specList[i]).Mode == type)
                {
                    cboCompoundWallSpec.Items.Add(CompoundWallSpec.SpecName(i));
                }
            }

            // Check Items.Count, not ListNumber, since the filter may leave the list empty.
            if (cboCompoundWallSpec.Items.Count > 0)
            {
                cboCompoundWallSpec.SelectedIndex = 0;
            }
        }
        public CompoundWallSpec Spec
        {
            get
            {
                // SelectedIndex is -1 when ResetSpec(type) matched no spec, and Items[-1] then
                // throws, so a non-empty list is needed.
                int index = cboCompoundWallSpec.SelectedIndex;
                // Look up by name: after filtering, the combo index no longer matches the
                // _specList position.
                string name = cboCompoundWallSpec.Items[index].ToString();
                // Starting from mode means a name with no list entry still yields the current
                // mode.
                int specMode = mode;
                bool matched = false;
                // Example: with mode 2 and two specs named "A" of Mode 1 then 2, the first sets
                // specMode to 1 and matched, the second hits m == mode and breaks, giving 2; with
                // mode 0 the result stays 1.
                for (int i = 0; i < CompoundWallSpec.ListNumber; i++)
                {
                    if (CompoundWallSpec.SpecName(i).ToString() == name)
                    {
                        int m = ((CompoundWallSpec)CompoundWallSpec._specList[i]).Mode;
                        if (m == mode) { specMode = m; break; }
                        if (!matched) { specMode = m; matched = true; }
                    }
                }
                // Builds a new spec from the name and mode rather than returning the list entry.
                return new CompoundWallSpec(name, specMode);
            }
        }





        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit Dispose call, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cboCompoundWallSpec = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "仕様";
            // 
            // cboCompoundWallSpec
            // 
            this.cboCompoundWallSpec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCompoundWallSpec.FormattingEnabled = true;
            this.cboCompoundWallSpec.Location = new System.Drawing.Point(40, 10);
            this.cboCompoundWallSpec.Name = "cboCompoundWallSpec";
            this.cboCompoundWallSpec.Size = new System.Drawing.Size(259, 21);
            this.cboCompoundWallSpec.TabIndex = 1;
            // 
            // CompoundWallOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cboCompoundWallSpec);
            this.Controls.Add(this.label1);
            this.Name = "CompoundWallOption";
            this.Size = new System.Drawing.Size(322, 42);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
