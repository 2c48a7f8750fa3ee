/*
 * Form whose button parses the first box's text as a date and writes it to the second box as year
 * plus two-digit month and day, or shows the parse error.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WATDate
{
	public class frmMain : Form
	{
		private TextBox txtDate;
		private Button btnStringToDate;
		private TextBox txtResultDate;
		private System.ComponentModel.IContainer components = null;
		
		public frmMain()
		{
			InitializeComponent();
			
			// Startup sample input; whether it parses depends on the current culture's date rules.
			this.txtDate.Text = "2010 06 24";
		}
		void btnStringToDate_Click(object sender, EventArgs e)
		{
			DateTime d = new DateTime();
			
			try{
				d = Convert.ToDateTime(this.txtDate.Text);
			}
			catch(Exception ex)
			{
				
				MessageBox.Show(ex.Message);
				// Clearing here keeps an earlier result from staying visible after a failed parse.
				this.txtResultDate.Text = "";
				return;
				
			}
			
			// For example, 24 June 2010 gives 20100624, since month and day are zero-padded to two
			// digits.
			this.txtResultDate.Text = d.Year.ToString() + d.Month.ToString("00") + d.Day.ToString("00");
		}
	
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.txtDate = new System.Windows.Forms.TextBox();
			this.btnStringToDate = new System.Windows.Forms.Button();
			this.txtResultDate = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// txtDate
			// 
			this.txtDate.Location = new System.Drawing.Point(12, 39);
			this.txtDate.Name = "txtDate";
			this.txtDate.Size = new System.Drawing.Size(96, 21);
			this.txtDate.TabIndex = 0;
			// 
			// btnStringToDate
			// 
			this.btnStringToDate.Location = new System.Drawing.Point(114, 39);
			this.btnStringToDate.Name = "btnStringToDate";
			this.btnStringToDate.Size = new System.Drawing.Size(101, 21);
			this.btnStringToDate.TabIndex = 1;
			this.btnStringToDate.Text = "String -> DATE";
			this.btnStringToDate.UseVisualStyleBackColor = true;
			this.btnStringToDate.Click += new System.EventHandler(this.btnStringToDate_Click);
			// 
			// txtResultDate
			// 
			this.txtResultDate.Location = new System.Drawing.Point(221, 39);
			this.txtResultDate.Name = "txtResultDate";
			this.txtResultDate.Size = new System.Drawing.Size(96, 21);
			this.txtResultDate.TabIndex = 0;
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(346, 269);
			this.Controls.Add(this.btnStringToDate);
			this.Controls.Add(this.txtResultDate);
			this.Controls.Add(this.txtDate);
			this.Name = "frmMain";
			this.Text = "DATE to String";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
