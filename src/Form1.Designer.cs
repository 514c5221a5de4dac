using System;
using System.Windows.Forms;

namespace TubePost
{
	partial class Form1
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.RichTextBox MessageBox;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton SendButton;
		private System.Windows.Forms.ToolStripProgressBar SendingProgress;
		private System.Windows.Forms.ToolStripTextBox AddDestinationField;
		private System.Windows.Forms.ToolStripButton AddDestinationButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton SaveDestinationsButton;
		private System.Windows.Forms.ToolStripButton DeleteDestinationButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.RichTextBox CommandLineLog;
		private System.Windows.Forms.ToolStripButton HideLogButton;
		private ListBox Destinations;
		private ToolStripLabel ErrorFoundLabel;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
		///  Required method for Designer support - do not modify
		///  the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.MessageBox = new System.Windows.Forms.RichTextBox();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.SendButton = new System.Windows.Forms.ToolStripButton();
			this.SendingProgress = new System.Windows.Forms.ToolStripProgressBar();
			this.AddDestinationField = new System.Windows.Forms.ToolStripTextBox();
			this.AddDestinationButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.DeleteDestinationButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.SaveDestinationsButton = new System.Windows.Forms.ToolStripButton();
			this.HideLogButton = new System.Windows.Forms.ToolStripButton();
			this.CommandLineLog = new System.Windows.Forms.RichTextBox();
			this.Destinations = new System.Windows.Forms.ListBox();
			this.ErrorFoundLabel = new System.Windows.Forms.ToolStripLabel();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// MessageBox
			// 
			this.MessageBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MessageBox.Location = new System.Drawing.Point(140, 0);
			this.MessageBox.Name = "MessageBox";
			this.MessageBox.Size = new System.Drawing.Size(332, 168);
			this.MessageBox.TabIndex = 2;
			this.MessageBox.Text = "";
			// 
			// toolStrip1
			// 
			this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
						this.SendButton,
						this.SendingProgress,
						this.AddDestinationField,
						this.AddDestinationButton,
						this.toolStripSeparator1,
						this.DeleteDestinationButton,
						this.toolStripSeparator2,
						this.SaveDestinationsButton,
						this.HideLogButton,
						this.ErrorFoundLabel});
			this.toolStrip1.Location = new System.Drawing.Point(0, 168);
			this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(472, 25);
			this.toolStrip1.TabIndex = 3;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// SendButton
			// 
			this.SendButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.SendButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.SendButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.SendButton.Image = ((System.Drawing.Image)(resources.GetObject("SendButton.Image")));
			this.SendButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.SendButton.Name = "SendButton";
			this.SendButton.Size = new System.Drawing.Size(39, 22);
			this.SendButton.Text = "Send";
			this.SendButton.Click += new System.EventHandler(this.SendButton_Click);
			// 
			// SendingProgress
			// 
			this.SendingProgress.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.SendingProgress.Name = "SendingProgress";
			this.SendingProgress.Size = new System.Drawing.Size(100, 22);
			this.SendingProgress.Visible = false;
			// 
			// AddDestinationField
			// 
			this.AddDestinationField.Name = "AddDestinationField";
			this.AddDestinationField.Size = new System.Drawing.Size(100, 25);
			this.AddDestinationField.TextBox.MinimumSize = new System.Drawing.Size(100, 0);
			this.AddDestinationField.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AddDestinationField_KeyPress);
			// 
			// AddDestinationButton
			// 
			this.AddDestinationButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.AddDestinationButton.Image = ((System.Drawing.Image)(resources.GetObject("AddDestinationButton.Image")));
			this.AddDestinationButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.AddDestinationButton.Name = "AddDestinationButton";
			this.AddDestinationButton.Size = new System.Drawing.Size(30, 22);
			this.AddDestinationButton.Text = "Add";
			this.AddDestinationButton.Click += new System.EventHandler(this.AddDestinationButton_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// DeleteDestinationButton
			// 
			this.DeleteDestinationButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.DeleteDestinationButton.Image = ((System.Drawing.Image)(resources.GetObject("DeleteDestinationButton.Image")));
			this.DeleteDestinationButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.DeleteDestinationButton.Name = "DeleteDestinationButton";
			this.DeleteDestinationButton.Size = new System.Drawing.Size(42, 22);
			this.DeleteDestinationButton.Text = "Delete";
			this.DeleteDestinationButton.Click += new System.EventHandler(this.DeleteDestinationButton_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// SaveDestinationsButton
			// 
			this.SaveDestinationsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.SaveDestinationsButton.Image = ((System.Drawing.Image)(resources.GetObject("SaveDestinationsButton.Image")));
			this.SaveDestinationsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.SaveDestinationsButton.Name = "SaveDestinationsButton";
			this.SaveDestinationsButton.Size = new System.Drawing.Size(99, 17);
			this.SaveDestinationsButton.Text = "Save addressbook";
			this.SaveDestinationsButton.Click += new System.EventHandler(this.SaveDestinationsButton_Click);
			// 
			// HideLogButton
			// 
			this.HideLogButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.HideLogButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.HideLogButton.Image = ((System.Drawing.Image)(resources.GetObject("HideLogButton.Image")));
			this.HideLogButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.HideLogButton.Name = "HideLogButton";
			this.HideLogButton.Size = new System.Drawing.Size(49, 17);
			this.HideLogButton.Text = "Hide log";
			this.HideLogButton.Visible = false;
			this.HideLogButton.Click += new System.EventHandler(this.HideLogButton_Click);
			// 
			// CommandLineLog
			// 
			this.CommandLineLog.BackColor = System.Drawing.Color.Black;
			this.CommandLineLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.CommandLineLog.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.CommandLineLog.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CommandLineLog.ForeColor = System.Drawing.Color.White;
			this.CommandLineLog.Location = new System.Drawing.Point(0, 193);
			this.CommandLineLog.Name = "CommandLineLog";
			this.CommandLineLog.ReadOnly = true;
			this.CommandLineLog.Size = new System.Drawing.Size(472, 80);
			this.CommandLineLog.TabIndex = 4;
			this.CommandLineLog.Text = "";
			this.CommandLineLog.Visible = false;
			// 
			// Destinations
			// 
			this.Destinations.Dock = System.Windows.Forms.DockStyle.Left;
			this.Destinations.FormattingEnabled = true;
			this.Destinations.HorizontalScrollbar = true;
			this.Destinations.IntegralHeight = false;
			this.Destinations.Items.AddRange(new object[] {
									"127.0.0.1",
									"localhost"});
			this.Destinations.Location = new System.Drawing.Point(0, 0);
			this.Destinations.Name = "Destinations";
			this.Destinations.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.Destinations.Size = new System.Drawing.Size(140, 168);
			this.Destinations.Sorted = true;
			this.Destinations.TabIndex = 5;
			// 
			// ErrorFoundLabel
			// 
			this.ErrorFoundLabel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.ErrorFoundLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.ErrorFoundLabel.ForeColor = System.Drawing.Color.Red;
			this.ErrorFoundLabel.Name = "ErrorFoundLabel";
			this.ErrorFoundLabel.Size = new System.Drawing.Size(73, 13);
			this.ErrorFoundLabel.Text = "Error found!";
			this.ErrorFoundLabel.Visible = false;
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(472, 273);
			this.Controls.Add(this.MessageBox);
			this.Controls.Add(this.Destinations);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.CommandLineLog);
			this.MinimumSize = new System.Drawing.Size(480, 300);
			this.Name = "Form1";
			this.Text = "TubePost (for development and testing purposes only)";
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
