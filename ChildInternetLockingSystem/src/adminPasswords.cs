using System;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic;


namespace ChildInternetLockingSystem
{
	//The form where the user can add/edit the password of the administrator
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class adminPasswords : Form
	{

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.Label1 = new System.Windows.Forms.Label();
			this.AdminPassword = new System.Windows.Forms.TextBox();
			this.btnSave = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(31, 22);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(103, 13);
			this.Label1.TabIndex = 2;
			this.Label1.Text = "New Admin password";
			//
			//AdminPassword
			//
			this.AdminPassword.Location = new System.Drawing.Point(34, 44);
			this.AdminPassword.Name = "AdminPassword";
			this.AdminPassword.Size = new System.Drawing.Size(188, 20);
			this.AdminPassword.TabIndex = 0;
			this.AdminPassword.UseSystemPasswordChar = true;
			//
			//btnSave
			//
			this.btnSave.Location = new System.Drawing.Point(228, 42);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 1;
			this.btnSave.Text = "Save";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			//
			//adminPasswords
			//
			this.AcceptButton = this.btnSave;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.HotPink;
			this.ClientSize = new System.Drawing.Size(334, 86);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.AdminPassword);
			this.Controls.Add(this.Label1);
			this.Name = "adminPasswords";
			this.Text = "Admin password";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.TextBox AdminPassword;
		internal System.Windows.Forms.Button btnSave;

		private void btnSave_Click(object sender, EventArgs e)
		{
			if (AdminPassword.Text == "") {
				Interaction.MsgBox("Please enter a password");
				return;
			}
			//the password is kept in tblAdmin of the Database1.mdb file
			OleDbConnection con = new OleDbConnection();
			con.ConnectionString = "PROVIDER=Microsoft.Jet.OLEDB.4.0;Data Source = " + AppDomain.CurrentDomain.BaseDirectory + "Database1.mdb";
			con.Open();
			OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM tblAdmin", con);
			DataSet ds = new DataSet();
			da.Fill(ds, "tblAdmin");
			con.Close();
			OleDbCommandBuilder bld = new OleDbCommandBuilder(da);
			//the first password adds the row, every later one changes it
			if (ds.Tables["tblAdmin"].Rows.Count == 0) {
				DataRow drow = ds.Tables["tblAdmin"].NewRow();
				drow["AdminPassword"] = AdminPassword.Text;
				ds.Tables["tblAdmin"].Rows.Add(drow);
			} else {
				ds.Tables["tblAdmin"].Rows[0]["AdminPassword"] = AdminPassword.Text;
			}
			da.Update(ds, "tblAdmin");
			Interaction.MsgBox("Password changed");
			this.Close();
		}

		public adminPasswords()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}
	}
}
