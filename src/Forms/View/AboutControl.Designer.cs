namespace IO_RS485.Forms.View
{
    partial class AboutControl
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
            this.tableLayoutPanelExtend1 = new IO_RS485.Extends.TableLayoutPanelExtend();
            this.tableLayoutPanelExtend2 = new IO_RS485.Extends.TableLayoutPanelExtend();
            this.ApplicationL = new System.Windows.Forms.Label();
            this.ModbusL = new System.Windows.Forms.Label();
            this.ApplicationVL = new System.Windows.Forms.Label();
            this.CloseB = new System.Windows.Forms.Button();
            this.tableLayoutPanelExtend3 = new IO_RS485.Extends.TableLayoutPanelExtend();
            this.label1 = new System.Windows.Forms.Label();
            this.ModbusVL = new System.Windows.Forms.Label();
            this.tableLayoutPanelExtend1.SuspendLayout();
            this.tableLayoutPanelExtend2.SuspendLayout();
            this.tableLayoutPanelExtend3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelExtend1
            // 
            this.tableLayoutPanelExtend1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanelExtend1.ColumnCount = 1;
            this.tableLayoutPanelExtend1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanelExtend1.Controls.Add(this.tableLayoutPanelExtend2, 0, 0);
            this.tableLayoutPanelExtend1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelExtend1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelExtend1.Name = "tableLayoutPanelExtend1";
            this.tableLayoutPanelExtend1.RowCount = 2;
            this.tableLayoutPanelExtend1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanelExtend1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanelExtend1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelExtend1.Size = new System.Drawing.Size(400, 600);
            this.tableLayoutPanelExtend1.TabIndex = 0;
            // 
            // tableLayoutPanelExtend2
            // 
            this.tableLayoutPanelExtend2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanelExtend2.ColumnCount = 2;
            this.tableLayoutPanelExtend2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanelExtend2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tableLayoutPanelExtend2.Controls.Add(this.ApplicationL, 0, 0);
            this.tableLayoutPanelExtend2.Controls.Add(this.ModbusL, 0, 1);
            this.tableLayoutPanelExtend2.Controls.Add(this.ApplicationVL, 1, 0);
            this.tableLayoutPanelExtend2.Controls.Add(this.CloseB, 0, 2);
            this.tableLayoutPanelExtend2.Controls.Add(this.tableLayoutPanelExtend3, 1, 1);
            this.tableLayoutPanelExtend2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelExtend2.Location = new System.Drawing.Point(4, 4);
            this.tableLayoutPanelExtend2.Name = "tableLayoutPanelExtend2";
            this.tableLayoutPanelExtend2.RowCount = 2;
            this.tableLayoutPanelExtend2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelExtend2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelExtend2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelExtend2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelExtend2.Size = new System.Drawing.Size(392, 173);
            this.tableLayoutPanelExtend2.TabIndex = 0;
            // 
            // ApplicationL
            // 
            this.ApplicationL.AutoSize = true;
            this.ApplicationL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ApplicationL.Location = new System.Drawing.Point(4, 1);
            this.ApplicationL.Name = "ApplicationL";
            this.ApplicationL.Size = new System.Drawing.Size(130, 56);
            this.ApplicationL.TabIndex = 5;
            this.ApplicationL.Text = "Application version:";
            this.ApplicationL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ModbusL
            // 
            this.ModbusL.AutoSize = true;
            this.ModbusL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ModbusL.Location = new System.Drawing.Point(4, 58);
            this.ModbusL.Name = "ModbusL";
            this.ModbusL.Size = new System.Drawing.Size(130, 56);
            this.ModbusL.TabIndex = 6;
            this.ModbusL.Text = "Modbus version:";
            this.ModbusL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ApplicationVL
            // 
            this.ApplicationVL.AutoSize = true;
            this.ApplicationVL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ApplicationVL.Location = new System.Drawing.Point(141, 1);
            this.ApplicationVL.Name = "ApplicationVL";
            this.ApplicationVL.Size = new System.Drawing.Size(247, 56);
            this.ApplicationVL.TabIndex = 7;
            this.ApplicationVL.Text = "V 1.1";
            this.ApplicationVL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CloseB
            // 
            this.CloseB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CloseB.Location = new System.Drawing.Point(4, 132);
            this.CloseB.Name = "CloseB";
            this.CloseB.Size = new System.Drawing.Size(75, 23);
            this.CloseB.TabIndex = 10;
            this.CloseB.Text = "Close";
            this.CloseB.UseVisualStyleBackColor = true;
            this.CloseB.Click += new System.EventHandler(this.CloseAboutClick);
            // 
            // tableLayoutPanelExtend3
            // 
            this.tableLayoutPanelExtend3.ColumnCount = 1;
            this.tableLayoutPanelExtend3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelExtend3.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanelExtend3.Controls.Add(this.ModbusVL, 0, 0);
            this.tableLayoutPanelExtend3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelExtend3.Location = new System.Drawing.Point(141, 61);
            this.tableLayoutPanelExtend3.Name = "tableLayoutPanelExtend3";
            this.tableLayoutPanelExtend3.RowCount = 2;
            this.tableLayoutPanelExtend3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelExtend3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelExtend3.Size = new System.Drawing.Size(247, 50);
            this.tableLayoutPanelExtend3.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(3, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(241, 25);
            this.label1.TabIndex = 11;
            this.label1.Text = "MODBUS Serial line protocol to V1.02";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ModbusVL
            // 
            this.ModbusVL.AutoSize = true;
            this.ModbusVL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ModbusVL.Location = new System.Drawing.Point(3, 0);
            this.ModbusVL.Name = "ModbusVL";
            this.ModbusVL.Size = new System.Drawing.Size(241, 25);
            this.ModbusVL.TabIndex = 10;
            this.ModbusVL.Text = "MODBUS Application protocol to V1.1b3";
            this.ModbusVL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AboutControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanelExtend1);
            this.Name = "AboutControl";
            this.Size = new System.Drawing.Size(400, 600);
            this.tableLayoutPanelExtend1.ResumeLayout(false);
            this.tableLayoutPanelExtend2.ResumeLayout(false);
            this.tableLayoutPanelExtend2.PerformLayout();
            this.tableLayoutPanelExtend3.ResumeLayout(false);
            this.tableLayoutPanelExtend3.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private IO_RS485.Extends.TableLayoutPanelExtend tableLayoutPanelExtend1;
        private IO_RS485.Extends.TableLayoutPanelExtend tableLayoutPanelExtend2;
        private System.Windows.Forms.Label ApplicationL;
        private System.Windows.Forms.Label ModbusL;
        private System.Windows.Forms.Label ApplicationVL;
        private System.Windows.Forms.Button CloseB;
        private IO_RS485.Extends.TableLayoutPanelExtend tableLayoutPanelExtend3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label ModbusVL;
    }
}
