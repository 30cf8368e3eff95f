/*
 * Form that checks whether text pasted into its large multiline text box contains a known opening
 * sentence and a known closing sentence, and reports the result in a message box when the button
 * is clicked. It also opens a fixed web page with the shell's default handler each time it loads.
 */
namespace TestSpeak
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class DuoForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox textYomiage;
        private System.Windows.Forms.Button button2;
        
        

        public DuoForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This handler is not attached to any control in InitializeComponent, so nothing calls it.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// The first sentence is tested before the last. A paste that lacks the opening sentence
        /// reports that nothing was copied, even if the closing sentence is present. Only text
        /// containing both sentences reaches the parameterless Message.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            //Duoの最初のページまでよみこまれましたか
            if (textYomiage.Text.Contains("Take it easy. I can assure you that everything will turn out fine"))
            {
                //Duoの最後のページまでよみこまれましたか
                if (textYomiage.Text.Contains("Go easy on Bob. You know, he's been going through a rough period recently."))
                {
                    Utility.Message();
                    return;
                }
                else
                {
                    Utility.Message("Duoの最後のページまでコピーされていません");
                    return;
                }
               
            }
            else
            {
                Utility.Message("Duoのページが全くコピーされていません");
                return;
            }
        }

        private void DuoForm_Load(object sender, EventArgs e)
        {
            // Process.Start with a web address hands it to the shell's default handler. This runs
            // on every Load, which fires before the form is first shown.
            System.Diagnostics.Process.Start("https://quizlet.com/39180682/duo-30-%E5%BE%A9%E7%BF%92%E7%94%A8%E5%85%A8%E4%BE%8B%E6%96%87-%E8%8B%B1%E5%92%8C-flash-cards/");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code


        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.textYomiage = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textYomiage
            // 
            this.textYomiage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textYomiage.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(128)));
            this.textYomiage.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.textYomiage.Location = new System.Drawing.Point(-3, -2);
            this.textYomiage.Multiline = true;
            this.textYomiage.Name = "textYomiage";
            this.textYomiage.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textYomiage.Size = new System.Drawing.Size(568, 473);
            this.textYomiage.TabIndex = 184;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(613, 27);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(107, 41);
            this.button2.TabIndex = 186;
            this.button2.Text = "作　成";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // DuoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 468);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.textYomiage);
            this.Name = "DuoForm";
            this.Text = "DuoForm";
            this.Load += new System.EventHandler(this.DuoForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
    }
}
