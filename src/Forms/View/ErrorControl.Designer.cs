namespace IO_RS485.Forms.View
{
    partial class ErrorControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ErrorControl));
            this.tableLayoutPanelExtend1 = new IO_RS485.Extends.TableLayoutPanelExtend();
            this.tableLayoutPanelExtend2 = new IO_RS485.Extends.TableLayoutPanelExtend();
            this.SenderL = new System.Windows.Forms.Label();
            this.MessageL = new System.Windows.Forms.Label();
            this.SenderNameL = new System.Windows.Forms.Label();
            this.MessageTextL = new System.Windows.Forms.Label();
            this.QuestionL = new System.Windows.Forms.Label();
            this.tableLayoutPanelExtend3 = new IO_RS485.Extends.TableLayoutPanelExtend();
            this.YesB = new System.Windows.Forms.Button();
            this.NoB = new System.Windows.Forms.Button();
            this.TypePB = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanelExtend1.SuspendLayout();
            this.tableLayoutPanelExtend2.SuspendLayout();
            this.tableLayoutPanelExtend3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TypePB)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelExtend1
            // 
            this.tableLayoutPanelExtend1.ColumnCount = 2;
            this.tableLayoutPanelExtend1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelExtend1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tableLayoutPanelExtend1.Controls.Add(this.QuestionL, 1, 1);
            this.tableLayoutPanelExtend1.Controls.Add(this.TypePB, 0, 0);
            this.tableLayoutPanelExtend1.Controls.Add(this.tableLayoutPanelExtend2, 1, 0);
            this.tableLayoutPanelExtend1.Controls.Add(this.tableLayoutPanelExtend3, 1, 2);
            this.tableLayoutPanelExtend1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelExtend1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelExtend1.Name = "tableLayoutPanelExtend1";
            this.tableLayoutPanelExtend1.RowCount = 4;
            this.tableLayoutPanelExtend1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelExtend1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanelExtend1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanelExtend1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 59F));
            this.tableLayoutPanelExtend1.Size = new System.Drawing.Size(480, 600);
            this.tableLayoutPanelExtend1.TabIndex = 0;
            // 
            // tableLayoutPanelExtend2
            // 
            this.tableLayoutPanelExtend2.ColumnCount = 2;
            this.tableLayoutPanelExtend2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelExtend2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tableLayoutPanelExtend2.Controls.Add(this.SenderL, 0, 0);
            this.tableLayoutPanelExtend2.Controls.Add(this.MessageL, 0, 1);
            this.tableLayoutPanelExtend2.Controls.Add(this.SenderNameL, 1, 0);
            this.tableLayoutPanelExtend2.Controls.Add(this.MessageTextL, 1, 1);
            this.tableLayoutPanelExtend2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelExtend2.Location = new System.Drawing.Point(123, 3);
            this.tableLayoutPanelExtend2.Name = "tableLayoutPanelExtend2";
            this.tableLayoutPanelExtend2.RowCount = 2;
            this.tableLayoutPanelExtend2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanelExtend2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanelExtend2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelExtend2.Size = new System.Drawing.Size(354, 144);
            this.tableLayoutPanelExtend2.TabIndex = 2;
            // 
            // SenderL
            // 
            this.SenderL.AutoSize = true;
            this.SenderL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SenderL.Location = new System.Drawing.Point(3, 0);
            this.SenderL.Name = "SenderL";
            this.SenderL.Size = new System.Drawing.Size(82, 43);
            this.SenderL.TabIndex = 4;
            this.SenderL.Text = "Sender:";
            this.SenderL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MessageL
            // 
            this.MessageL.AutoSize = true;
            this.MessageL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MessageL.Location = new System.Drawing.Point(3, 43);
            this.MessageL.Name = "MessageL";
            this.MessageL.Size = new System.Drawing.Size(82, 101);
            this.MessageL.TabIndex = 5;
            this.MessageL.Text = "Message:";
            // 
            // SenderNameL
            // 
            this.SenderNameL.AutoSize = true;
            this.SenderNameL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SenderNameL.Location = new System.Drawing.Point(91, 0);
            this.SenderNameL.Name = "SenderNameL";
            this.SenderNameL.Size = new System.Drawing.Size(260, 43);
            this.SenderNameL.TabIndex = 6;
            this.SenderNameL.Text = "label1";
            this.SenderNameL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MessageTextL
            // 
            this.MessageTextL.AutoSize = true;
            this.MessageTextL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MessageTextL.Location = new System.Drawing.Point(91, 43);
            this.MessageTextL.Name = "MessageTextL";
            this.MessageTextL.Size = new System.Drawing.Size(260, 101);
            this.MessageTextL.TabIndex = 7;
            this.MessageTextL.Text = "label2";
            // 
            // QuestionL
            // 
            this.QuestionL.AutoSize = true;
            this.QuestionL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.QuestionL.Location = new System.Drawing.Point(127, 150);
            this.QuestionL.Margin = new System.Windows.Forms.Padding(7, 0, 3, 0);
            this.QuestionL.Name = "QuestionL";
            this.QuestionL.Size = new System.Drawing.Size(350, 48);
            this.QuestionL.TabIndex = 3;
            this.QuestionL.Text = "Do you want to repeat the command?";
            this.QuestionL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanelExtend3
            // 
            this.tableLayoutPanelExtend3.ColumnCount = 2;
            this.tableLayoutPanelExtend3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelExtend3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelExtend3.Controls.Add(this.YesB, 0, 0);
            this.tableLayoutPanelExtend3.Controls.Add(this.NoB, 1, 0);
            this.tableLayoutPanelExtend3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelExtend3.Location = new System.Drawing.Point(123, 201);
            this.tableLayoutPanelExtend3.Name = "tableLayoutPanelExtend3";
            this.tableLayoutPanelExtend3.RowCount = 1;
            this.tableLayoutPanelExtend3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelExtend3.Size = new System.Drawing.Size(354, 42);
            this.tableLayoutPanelExtend3.TabIndex = 4;
            // 
            // YesB
            // 
            this.YesB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.YesB.Location = new System.Drawing.Point(3, 9);
            this.YesB.Name = "YesB";
            this.YesB.Size = new System.Drawing.Size(100, 23);
            this.YesB.TabIndex = 2;
            this.YesB.Text = "Yes";
            this.YesB.UseVisualStyleBackColor = true;
            this.YesB.Click += new System.EventHandler(this.AskCallback);
            // 
            // NoB
            // 
            this.NoB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.NoB.Location = new System.Drawing.Point(180, 9);
            this.NoB.Name = "NoB";
            this.NoB.Size = new System.Drawing.Size(100, 23);
            this.NoB.TabIndex = 3;
            this.NoB.Text = "No";
            this.NoB.UseVisualStyleBackColor = true;
            this.NoB.Click += new System.EventHandler(this.CloseError);
            // 
            // TypePB
            // 
            this.TypePB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TypePB.ErrorImage = ((System.Drawing.Image)(resources.GetObject("TypePB.ErrorImage")));
            this.TypePB.Image = global::IO_RS485.Properties.Resources.Question_icon;
            this.TypePB.Location = new System.Drawing.Point(3, 3);
            this.TypePB.Name = "TypePB";
            this.TypePB.Size = new System.Drawing.Size(114, 144);
            this.TypePB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.TypePB.TabIndex = 1;
            this.TypePB.TabStop = false;
            // 
            // ErrorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanelExtend1);
            this.Name = "ErrorControl";
            this.Size = new System.Drawing.Size(480, 600);
            this.tableLayoutPanelExtend1.ResumeLayout(false);
            this.tableLayoutPanelExtend1.PerformLayout();
            this.tableLayoutPanelExtend2.ResumeLayout(false);
            this.tableLayoutPanelExtend2.PerformLayout();
            this.tableLayoutPanelExtend3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TypePB)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private IO_RS485.Extends.TableLayoutPanelExtend tableLayoutPanelExtend1;
        private System.Windows.Forms.Label QuestionL;
        private System.Windows.Forms.PictureBox TypePB;
        private IO_RS485.Extends.TableLayoutPanelExtend tableLayoutPanelExtend2;
        private System.Windows.Forms.Label SenderL;
        private System.Windows.Forms.Label MessageL;
        private System.Windows.Forms.Label SenderNameL;
        private System.Windows.Forms.Label MessageTextL;
        private IO_RS485.Extends.TableLayoutPanelExtend tableLayoutPanelExtend3;
        private System.Windows.Forms.Button YesB;
        private System.Windows.Forms.Button NoB;
    }
}
