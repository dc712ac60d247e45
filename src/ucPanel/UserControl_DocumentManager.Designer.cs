
namespace QualeRia.ucPanel
{
    partial class UserControl_DocumentManager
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

        private void InitializeComponent()
        {
            this.groupBox_StoredFiles = new System.Windows.Forms.GroupBox();
            this.List_StoredFiles = new System.Windows.Forms.ListView();
            this.columnHeader_FileName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader_FileSize = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.label_FreeSize = new System.Windows.Forms.Label();
            this.label_FileCount = new System.Windows.Forms.Label();
            this.button_Refresh = new System.Windows.Forms.Button();
            this.button_SelectAll = new System.Windows.Forms.Button();
            this.button_Print = new System.Windows.Forms.Button();
            this.button_View = new System.Windows.Forms.Button();
            this.button_Delete = new System.Windows.Forms.Button();
            this.button_DeleteAll = new System.Windows.Forms.Button();
            this.groupBox_FileContent = new System.Windows.Forms.GroupBox();
            this.label_ContentName = new System.Windows.Forms.Label();
            this.richTextBox_FileContent = new System.Windows.Forms.RichTextBox();
            this.label_Emulation = new System.Windows.Forms.Label();
            this.groupBox_StoredFiles.SuspendLayout();
            this.groupBox_FileContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_StoredFiles
            // 
            this.groupBox_StoredFiles.Controls.Add(this.List_StoredFiles);
            this.groupBox_StoredFiles.Controls.Add(this.label_FreeSize);
            this.groupBox_StoredFiles.Controls.Add(this.label_FileCount);
            this.groupBox_StoredFiles.Controls.Add(this.button_Refresh);
            this.groupBox_StoredFiles.Controls.Add(this.button_SelectAll);
            this.groupBox_StoredFiles.Controls.Add(this.button_Print);
            this.groupBox_StoredFiles.Controls.Add(this.button_View);
            this.groupBox_StoredFiles.Controls.Add(this.button_Delete);
            this.groupBox_StoredFiles.Controls.Add(this.button_DeleteAll);
            this.groupBox_StoredFiles.Location = new System.Drawing.Point(32, 45);
            this.groupBox_StoredFiles.Name = "groupBox_StoredFiles";
            this.groupBox_StoredFiles.Size = new System.Drawing.Size(431, 400);
            this.groupBox_StoredFiles.TabIndex = 1;
            this.groupBox_StoredFiles.TabStop = false;
            this.groupBox_StoredFiles.Text = "Stored Files";
            // 
            // List_StoredFiles
            // 
            this.List_StoredFiles.CheckBoxes = true;
            this.List_StoredFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_FileName,
            this.columnHeader_FileSize});
            this.List_StoredFiles.FullRowSelect = true;
            this.List_StoredFiles.HideSelection = false;
            this.List_StoredFiles.Location = new System.Drawing.Point(14, 22);
            this.List_StoredFiles.MultiSelect = false;
            this.List_StoredFiles.Name = "List_StoredFiles";
            this.List_StoredFiles.Size = new System.Drawing.Size(290, 310);
            this.List_StoredFiles.TabIndex = 0;
            this.List_StoredFiles.UseCompatibleStateImageBehavior = false;
            this.List_StoredFiles.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader_FileName
            // 
            this.columnHeader_FileName.Text = "File Name";
            this.columnHeader_FileName.Width = 180;
            // 
            // columnHeader_FileSize
            // 
            this.columnHeader_FileSize.Text = "Size";
            this.columnHeader_FileSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader_FileSize.Width = 85;
            // 
            // label_FreeSize
            // 
            this.label_FreeSize.AutoSize = true;
            this.label_FreeSize.Location = new System.Drawing.Point(12, 343);
            this.label_FreeSize.Name = "label_FreeSize";
            this.label_FreeSize.Size = new System.Drawing.Size(160, 15);
            this.label_FreeSize.TabIndex = 7;
            this.label_FreeSize.Text = "Available Storage Space : ";
            // 
            // label_FileCount
            // 
            this.label_FileCount.AutoSize = true;
            this.label_FileCount.Location = new System.Drawing.Point(12, 368);
            this.label_FileCount.Name = "label_FileCount";
            this.label_FileCount.Size = new System.Drawing.Size(50, 15);
            this.label_FileCount.TabIndex = 8;
            this.label_FileCount.Text = "Files : 0";
            // 
            // button_Refresh
            // 
            this.button_Refresh.Location = new System.Drawing.Point(315, 22);
            this.button_Refresh.Name = "button_Refresh";
            this.button_Refresh.Size = new System.Drawing.Size(103, 23);
            this.button_Refresh.TabIndex = 1;
            this.button_Refresh.Text = "Refresh";
            this.button_Refresh.UseVisualStyleBackColor = true;
            this.button_Refresh.Click += new System.EventHandler(this.button_Refresh_Click);
            // 
            // button_SelectAll
            // 
            this.button_SelectAll.Location = new System.Drawing.Point(315, 51);
            this.button_SelectAll.Name = "button_SelectAll";
            this.button_SelectAll.Size = new System.Drawing.Size(103, 23);
            this.button_SelectAll.TabIndex = 2;
            this.button_SelectAll.Text = "Select All";
            this.button_SelectAll.UseVisualStyleBackColor = true;
            this.button_SelectAll.Click += new System.EventHandler(this.button_SelectAll_Click);
            // 
            // button_Print
            // 
            this.button_Print.Location = new System.Drawing.Point(315, 80);
            this.button_Print.Name = "button_Print";
            this.button_Print.Size = new System.Drawing.Size(103, 23);
            this.button_Print.TabIndex = 3;
            this.button_Print.Text = "Print";
            this.button_Print.UseVisualStyleBackColor = true;
            this.button_Print.Click += new System.EventHandler(this.button_Print_Click);
            // 
            // button_View
            // 
            this.button_View.Location = new System.Drawing.Point(315, 109);
            this.button_View.Name = "button_View";
            this.button_View.Size = new System.Drawing.Size(103, 23);
            this.button_View.TabIndex = 4;
            this.button_View.Text = "View Content";
            this.button_View.UseVisualStyleBackColor = true;
            this.button_View.Click += new System.EventHandler(this.button_View_Click);
            // 
            // button_Delete
            // 
            this.button_Delete.Location = new System.Drawing.Point(315, 138);
            this.button_Delete.Name = "button_Delete";
            this.button_Delete.Size = new System.Drawing.Size(103, 23);
            this.button_Delete.TabIndex = 5;
            this.button_Delete.Text = "Delete";
            this.button_Delete.UseVisualStyleBackColor = true;
            this.button_Delete.Click += new System.EventHandler(this.button_Delete_Click);
            // 
            // button_DeleteAll
            // 
            this.button_DeleteAll.Location = new System.Drawing.Point(315, 167);
            this.button_DeleteAll.Name = "button_DeleteAll";
            this.button_DeleteAll.Size = new System.Drawing.Size(103, 23);
            this.button_DeleteAll.TabIndex = 6;
            this.button_DeleteAll.Text = "Delete All";
            this.button_DeleteAll.UseVisualStyleBackColor = true;
            this.button_DeleteAll.Click += new System.EventHandler(this.button_DeleteAll_Click);
            // 
            // groupBox_FileContent
            // 
            this.groupBox_FileContent.Controls.Add(this.label_ContentName);
            this.groupBox_FileContent.Controls.Add(this.richTextBox_FileContent);
            this.groupBox_FileContent.Location = new System.Drawing.Point(485, 45);
            this.groupBox_FileContent.Name = "groupBox_FileContent";
            this.groupBox_FileContent.Size = new System.Drawing.Size(400, 400);
            this.groupBox_FileContent.TabIndex = 2;
            this.groupBox_FileContent.TabStop = false;
            this.groupBox_FileContent.Text = "File Content";
            // 
            // label_ContentName
            // 
            this.label_ContentName.AutoSize = true;
            this.label_ContentName.Location = new System.Drawing.Point(12, 22);
            this.label_ContentName.Name = "label_ContentName";
            this.label_ContentName.Size = new System.Drawing.Size(0, 15);
            this.label_ContentName.TabIndex = 0;
            // 
            // richTextBox_FileContent
            // 
            this.richTextBox_FileContent.Location = new System.Drawing.Point(14, 45);
            this.richTextBox_FileContent.Name = "richTextBox_FileContent";
            this.richTextBox_FileContent.ReadOnly = true;
            this.richTextBox_FileContent.Size = new System.Drawing.Size(372, 340);
            this.richTextBox_FileContent.TabIndex = 1;
            this.richTextBox_FileContent.Text = "";
            // 
            // label_Emulation
            // 
            this.label_Emulation.AutoSize = true;
            this.label_Emulation.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Emulation.Location = new System.Drawing.Point(30, 20);
            this.label_Emulation.Name = "label_Emulation";
            this.label_Emulation.Size = new System.Drawing.Size(70, 15);
            this.label_Emulation.TabIndex = 0;
            this.label_Emulation.Text = "Emulation : ";
            // 
            // UserControl_DocumentManager
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.label_Emulation);
            this.Controls.Add(this.groupBox_StoredFiles);
            this.Controls.Add(this.groupBox_FileContent);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "UserControl_DocumentManager";
            this.Size = new System.Drawing.Size(911, 471);
            this.groupBox_StoredFiles.ResumeLayout(false);
            this.groupBox_StoredFiles.PerformLayout();
            this.groupBox_FileContent.ResumeLayout(false);
            this.groupBox_FileContent.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox_StoredFiles;
        private System.Windows.Forms.ListView List_StoredFiles;
        private System.Windows.Forms.ColumnHeader columnHeader_FileName;
        private System.Windows.Forms.ColumnHeader columnHeader_FileSize;
        private System.Windows.Forms.Label label_FreeSize;
        private System.Windows.Forms.Label label_FileCount;
        private System.Windows.Forms.Button button_Refresh;
        private System.Windows.Forms.Button button_SelectAll;
        private System.Windows.Forms.Button button_Print;
        private System.Windows.Forms.Button button_View;
        private System.Windows.Forms.Button button_Delete;
        private System.Windows.Forms.Button button_DeleteAll;
        private System.Windows.Forms.GroupBox groupBox_FileContent;
        private System.Windows.Forms.Label label_ContentName;
        private System.Windows.Forms.RichTextBox richTextBox_FileContent;
        private System.Windows.Forms.Label label_Emulation;
    }
}
