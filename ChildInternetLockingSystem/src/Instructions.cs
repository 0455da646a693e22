using System;
using System.Diagnostics;
using System.Windows.Forms;


namespace ChildInternetLockingSystem
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class Instructions : Form
	{

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.Label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			//
			//Label1
			//
			this.Label1.Location = new System.Drawing.Point(12, 9);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(360, 180);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "<< shows the first contact, < the previous one, > the next one and >> the last one." + Environment.NewLine + Environment.NewLine +
				"Add New Contact clears the boxes: fill them in and press Commit to store the contact, or Cancel to go back to the first one." + Environment.NewLine + Environment.NewLine +
				"Update stores the changes made to the contact shown, and Delete removes it." + Environment.NewLine + Environment.NewLine +
				"Change the Admin password here sets the administrator's password. Exit closes the address book.";
			//
			//Instructions
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.HotPink;
			this.ClientSize = new System.Drawing.Size(384, 198);
			this.Controls.Add(this.Label1);
			this.Name = "Instructions";
			this.Text = "Instructions";
			this.ResumeLayout(false);

		}
		internal System.Windows.Forms.Label Label1;

		public Instructions()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}
	}
}
