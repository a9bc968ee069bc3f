namespace ListTest
{
    partial class FormList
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.listleft = new System.Windows.Forms.ListBox();
            this.listright = new System.Windows.Forms.ListBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnAddall = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listleft
            // 
            this.listleft.FormattingEnabled = true;
            this.listleft.ItemHeight = 12;
            this.listleft.Location = new System.Drawing.Point(23, 52);
            this.listleft.Name = "listleft";
            this.listleft.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.listleft.Size = new System.Drawing.Size(81, 160);
            this.listleft.TabIndex = 0;
            // 
            // listright
            // 
            this.listright.FormattingEnabled = true;
            this.listright.ItemHeight = 12;
            this.listright.Location = new System.Drawing.Point(182, 52);
            this.listright.Name = "listright";
            this.listright.Size = new System.Drawing.Size(81, 160);
            this.listright.TabIndex = 1;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(122, 95);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(40, 23);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = ">";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnAddall
            // 
            this.btnAddall.Location = new System.Drawing.Point(122, 156);
            this.btnAddall.Name = "btnAddall";
            this.btnAddall.Size = new System.Drawing.Size(40, 23);
            this.btnAddall.TabIndex = 3;
            this.btnAddall.Text = ">>";
            this.btnAddall.UseVisualStyleBackColor = true;
            this.btnAddall.Click += new System.EventHandler(this.btnAddall_Click);
            // 
            // FormList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this.btnAddall);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.listright);
            this.Controls.Add(this.listleft);
            this.Name = "FormList";
            this.Text = "列表框";
            this.Load += new System.EventHandler(this.FormList_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox listleft;
        private System.Windows.Forms.ListBox listright;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnAddall;
    }
}
