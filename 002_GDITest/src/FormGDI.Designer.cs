namespace GDITest
{
    partial class FormGDI
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.msGDI = new System.Windows.Forms.MenuStrip();
            this.tsmiDraw = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLine = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRectangle = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEllipse = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiArc = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPie = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiFill = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFillRectangle = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFillEllipse = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFillPie = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFillPolygon = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiPen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiBrush = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHatchBrush = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSolidBrush = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTextureBrush = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLinearGradientBrush = new System.Windows.Forms.ToolStripMenuItem();
            this.msGDI.SuspendLayout();
            this.SuspendLayout();
            // 
            // msGDI
            // 
            this.msGDI.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiDraw});
            this.msGDI.Location = new System.Drawing.Point(0, 0);
            this.msGDI.Name = "msGDI";
            this.msGDI.Size = new System.Drawing.Size(423, 24);
            this.msGDI.TabIndex = 0;
            this.msGDI.Text = "menuStrip1";
            // 
            // tsmiDraw
            // 
            this.tsmiDraw.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiLine,
            this.tsmiRectangle,
            this.tsmiEllipse,
            this.tsmiArc,
            this.tsmiPie,
            this.toolStripSeparator1,
            this.tsmiFill,
            this.toolStripSeparator2,
            this.tsmiPen,
            this.toolStripMenuItem1,
            this.tsmiBrush});
            this.tsmiDraw.Name = "tsmiDraw";
            this.tsmiDraw.Size = new System.Drawing.Size(43, 20);
            this.tsmiDraw.Text = "绘图";
            // 
            // tsmiLine
            // 
            this.tsmiLine.Name = "tsmiLine";
            this.tsmiLine.Size = new System.Drawing.Size(152, 22);
            this.tsmiLine.Text = "直线";
            this.tsmiLine.Click += new System.EventHandler(this.tsmiLine_Click);
            // 
            // tsmiRectangle
            // 
            this.tsmiRectangle.Name = "tsmiRectangle";
            this.tsmiRectangle.Size = new System.Drawing.Size(152, 22);
            this.tsmiRectangle.Text = "矩形";
            this.tsmiRectangle.Click += new System.EventHandler(this.tsmiRectangle_Click);
            // 
            // tsmiEllipse
            // 
            this.tsmiEllipse.Name = "tsmiEllipse";
            this.tsmiEllipse.Size = new System.Drawing.Size(152, 22);
            this.tsmiEllipse.Text = "椭圆";
            this.tsmiEllipse.Click += new System.EventHandler(this.tsmiEllipse_Click);
            // 
            // tsmiArc
            // 
            this.tsmiArc.Name = "tsmiArc";
            this.tsmiArc.Size = new System.Drawing.Size(152, 22);
            this.tsmiArc.Text = "弧线";
            this.tsmiArc.Click += new System.EventHandler(this.tsmiArc_Click);
            // 
            // tsmiPie
            // 
            this.tsmiPie.Name = "tsmiPie";
            this.tsmiPie.Size = new System.Drawing.Size(152, 22);
            this.tsmiPie.Text = "扇形";
            this.tsmiPie.Click += new System.EventHandler(this.tsmiPie_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // tsmiFill
            // 
            this.tsmiFill.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFillRectangle,
            this.tsmiFillEllipse,
            this.tsmiFillPie,
            this.tsmiFillPolygon});
            this.tsmiFill.Name = "tsmiFill";
            this.tsmiFill.Size = new System.Drawing.Size(152, 22);
            this.tsmiFill.Text = "填充";
            // 
            // tsmiFillRectangle
            // 
            this.tsmiFillRectangle.Name = "tsmiFillRectangle";
            this.tsmiFillRectangle.Size = new System.Drawing.Size(152, 22);
            this.tsmiFillRectangle.Text = "矩形";
            this.tsmiFillRectangle.Click += new System.EventHandler(this.tsmiFillRectangle_Click);
            // 
            // tsmiFillEllipse
            // 
            this.tsmiFillEllipse.Name = "tsmiFillEllipse";
            this.tsmiFillEllipse.Size = new System.Drawing.Size(152, 22);
            this.tsmiFillEllipse.Text = "椭圆";
            this.tsmiFillEllipse.Click += new System.EventHandler(this.tsmiFillEllipse_Click);
            // 
            // tsmiFillPie
            // 
            this.tsmiFillPie.Name = "tsmiFillPie";
            this.tsmiFillPie.Size = new System.Drawing.Size(152, 22);
            this.tsmiFillPie.Text = "扇形";
            this.tsmiFillPie.Click += new System.EventHandler(this.tsmiFillPie_Click);
            // 
            // tsmiFillPolygon
            // 
            this.tsmiFillPolygon.Name = "tsmiFillPolygon";
            this.tsmiFillPolygon.Size = new System.Drawing.Size(152, 22);
            this.tsmiFillPolygon.Text = "多边形";
            this.tsmiFillPolygon.Click += new System.EventHandler(this.tsmiFillPolygon_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(149, 6);
            // 
            // tsmiPen
            // 
            this.tsmiPen.Name = "tsmiPen";
            this.tsmiPen.Size = new System.Drawing.Size(152, 22);
            this.tsmiPen.Text = "画笔线型";
            this.tsmiPen.Click += new System.EventHandler(this.tsmiPen_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(149, 6);
            // 
            // tsmiBrush
            // 
            this.tsmiBrush.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiHatchBrush,
            this.tsmiSolidBrush,
            this.tsmiTextureBrush,
            this.tsmiLinearGradientBrush});
            this.tsmiBrush.Name = "tsmiBrush";
            this.tsmiBrush.Size = new System.Drawing.Size(152, 22);
            this.tsmiBrush.Text = "画刷";
            // 
            // tsmiHatchBrush
            // 
            this.tsmiHatchBrush.Name = "tsmiHatchBrush";
            this.tsmiHatchBrush.Size = new System.Drawing.Size(152, 22);
            this.tsmiHatchBrush.Text = "图案画刷";
            this.tsmiHatchBrush.Click += new System.EventHandler(this.tsmiHatchBrush_Click);
            // 
            // tsmiSolidBrush
            // 
            this.tsmiSolidBrush.Name = "tsmiSolidBrush";
            this.tsmiSolidBrush.Size = new System.Drawing.Size(152, 22);
            this.tsmiSolidBrush.Text = "单色画刷";
            this.tsmiSolidBrush.Click += new System.EventHandler(this.tsmiSolidBrush_Click);
            // 
            // tsmiTextureBrush
            // 
            this.tsmiTextureBrush.Name = "tsmiTextureBrush";
            this.tsmiTextureBrush.Size = new System.Drawing.Size(152, 22);
            this.tsmiTextureBrush.Text = "图像画刷";
            this.tsmiTextureBrush.Click += new System.EventHandler(this.tsmiTextureBrush_Click);
            // 
            // tsmiLinearGradientBrush
            // 
            this.tsmiLinearGradientBrush.Name = "tsmiLinearGradientBrush";
            this.tsmiLinearGradientBrush.Size = new System.Drawing.Size(152, 22);
            this.tsmiLinearGradientBrush.Text = "渐变画刷";
            this.tsmiLinearGradientBrush.Click += new System.EventHandler(this.tsmiLinearGradientBrush_Click);
            // 
            // FormGDI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(423, 375);
            this.Controls.Add(this.msGDI);
            this.MainMenuStrip = this.msGDI;
            this.Name = "FormGDI";
            this.Text = "绘图应用程序";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormGDI_Paint);
            this.msGDI.ResumeLayout(false);
            this.msGDI.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip msGDI;
        private System.Windows.Forms.ToolStripMenuItem tsmiDraw;
        private System.Windows.Forms.ToolStripMenuItem tsmiLine;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tsmiArc;
        private System.Windows.Forms.ToolStripMenuItem tsmiEllipse;
        private System.Windows.Forms.ToolStripMenuItem tsmiRectangle;
        private System.Windows.Forms.ToolStripMenuItem tsmiPie;
        private System.Windows.Forms.ToolStripMenuItem tsmiFill;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsmiPen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsmiFillEllipse;
        private System.Windows.Forms.ToolStripMenuItem tsmiFillPie;
        private System.Windows.Forms.ToolStripMenuItem tsmiFillPolygon;
        private System.Windows.Forms.ToolStripMenuItem tsmiBrush;
        private System.Windows.Forms.ToolStripMenuItem tsmiHatchBrush;
        private System.Windows.Forms.ToolStripMenuItem tsmiSolidBrush;
        private System.Windows.Forms.ToolStripMenuItem tsmiTextureBrush;
        private System.Windows.Forms.ToolStripMenuItem tsmiLinearGradientBrush;
        private System.Windows.Forms.ToolStripMenuItem tsmiFillRectangle;
    }
}
