/*
 * Shows the contacts table of an Access database one record at a time in text boxes and lets the
 * user browse, add, edit and delete contacts. On load, every row of tblContacts is read into a
 * DataSet table named "database1", and all later reads and writes go through that in-memory table.
 * Two fields, inc (the row on screen) and MaxRows (the row count), are read by the navigation
 * buttons and kept in step by Commit and Delete. Changes are written back through the same data
 * adapter, using a command builder to generate the SQL. Add New clears the boxes and disables
 * Update and Delete until Commit or Cancel restores them, while other buttons open the password
 * and instructions forms, a mail link or a web address, or close the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Data.OleDb;
using Microsoft.VisualBasic;


namespace ChildInternetLockingSystem
{
	/// <summary>
	/// The form keeps its controls behind properties whose setters attach the event handlers, so
	/// the handlers go with whichever control object the property holds.
	/// </summary>
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class adminPanel : Form
	{

		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// The finally block makes the base Form release its window and handles even if
			// disposing the component container throws. When disposing is false, only the base
			// call runs.
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(adminPanel));
			this.Label1 = new System.Windows.Forms.Label();
			this.FirstName = new System.Windows.Forms.TextBox();
			this.Surname = new System.Windows.Forms.TextBox();
			this.btnFirst = new System.Windows.Forms.Button();
			this.btnPrevious = new System.Windows.Forms.Button();
			this.btnNext = new System.Windows.Forms.Button();
			this.btnLast = new System.Windows.Forms.Button();
			this.btnAddNew = new System.Windows.Forms.Button();
			this.btnCommit = new System.Windows.Forms.Button();
			this.btnUpdate = new System.Windows.Forms.Button();
			this.btnDelete = new System.Windows.Forms.Button();
			this.btnClear = new System.Windows.Forms.Button();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.Email = new System.Windows.Forms.TextBox();
			this.Label5 = new System.Windows.Forms.Label();
			this.Label6 = new System.Windows.Forms.Label();
			this.Address1 = new System.Windows.Forms.TextBox();
			this.Instructions = new System.Windows.Forms.Button();
			this.Button2 = new System.Windows.Forms.Button();
			this.adminPasswordChange = new System.Windows.Forms.Button();
			this.closeWindow = new System.Windows.Forms.Button();
			this.Postcode = new System.Windows.Forms.TextBox();
			this.Address2 = new System.Windows.Forms.TextBox();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label7 = new System.Windows.Forms.Label();
			this.Label8 = new System.Windows.Forms.Label();
			this.PhoneNumber = new System.Windows.Forms.TextBox();
			this.LinkLabel1 = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label1.Location = new System.Drawing.Point(134, 9);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(186, 20);
			this.Label1.TabIndex = 28;
			this.Label1.Text = "Add a new contact below";
			//
			//FirstName
			//
			this.FirstName.Location = new System.Drawing.Point(112, 44);
			this.FirstName.Name = "FirstName";
			this.FirstName.Size = new System.Drawing.Size(188, 20);
			this.FirstName.TabIndex = 0;
			//
			//Surname
			//
			this.Surname.Location = new System.Drawing.Point(112, 70);
			this.Surname.Name = "Surname";
			this.Surname.Size = new System.Drawing.Size(188, 20);
			this.Surname.TabIndex = 1;
			//
			//btnFirst
			//
			this.btnFirst.Location = new System.Drawing.Point(125, 240);
			this.btnFirst.Name = "btnFirst";
			this.btnFirst.Size = new System.Drawing.Size(36, 23);
			this.btnFirst.TabIndex = 7;
			this.btnFirst.Text = "<<";
			this.btnFirst.UseVisualStyleBackColor = true;
			//
			//btnPrevious
			//
			this.btnPrevious.Location = new System.Drawing.Point(166, 240);
			this.btnPrevious.Name = "btnPrevious";
			this.btnPrevious.Size = new System.Drawing.Size(36, 23);
			this.btnPrevious.TabIndex = 8;
			this.btnPrevious.Text = "<";
			this.btnPrevious.UseVisualStyleBackColor = true;
			//
			//btnNext
			//
			this.btnNext.Location = new System.Drawing.Point(207, 240);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(36, 23);
			this.btnNext.TabIndex = 9;
			this.btnNext.Text = ">";
			this.btnNext.UseVisualStyleBackColor = true;
			//
			//btnLast
			//
			this.btnLast.Location = new System.Drawing.Point(251, 240);
			this.btnLast.Name = "btnLast";
			this.btnLast.Size = new System.Drawing.Size(36, 23);
			this.btnLast.TabIndex = 10;
			this.btnLast.Text = ">>";
			this.btnLast.UseVisualStyleBackColor = true;
			//
			//btnAddNew
			//
			this.btnAddNew.Location = new System.Drawing.Point(384, 44);
			this.btnAddNew.Name = "btnAddNew";
			this.btnAddNew.Size = new System.Drawing.Size(99, 23);
			this.btnAddNew.TabIndex = 11;
			this.btnAddNew.Text = "Add New Contact";
			this.btnAddNew.UseVisualStyleBackColor = true;
			//
			//btnCommit
			//
			this.btnCommit.Location = new System.Drawing.Point(384, 77);
			this.btnCommit.Name = "btnCommit";
			this.btnCommit.Size = new System.Drawing.Size(99, 23);
			this.btnCommit.TabIndex = 12;
			this.btnCommit.Text = "Commit";
			this.btnCommit.UseVisualStyleBackColor = true;
			//
			//btnUpdate
			//
			this.btnUpdate.Location = new System.Drawing.Point(384, 115);
			this.btnUpdate.Name = "btnUpdate";
			this.btnUpdate.Size = new System.Drawing.Size(99, 23);
			this.btnUpdate.TabIndex = 13;
			this.btnUpdate.Text = "Update";
			this.btnUpdate.UseVisualStyleBackColor = true;
			//
			//btnDelete
			//
			this.btnDelete.Location = new System.Drawing.Point(384, 153);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(99, 23);
			this.btnDelete.TabIndex = 14;
			this.btnDelete.Text = "Delete";
			this.btnDelete.UseVisualStyleBackColor = true;
			//
			//btnClear
			//
			this.btnClear.Location = new System.Drawing.Point(384, 189);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(99, 23);
			this.btnClear.TabIndex = 15;
			this.btnClear.Text = "Cancel";
			this.btnClear.UseVisualStyleBackColor = true;
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(31, 44);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(57, 13);
			this.Label2.TabIndex = 21;
			this.Label2.Text = "First Name";
			//
			//Label3
			//
			this.Label3.AutoSize = true;
			this.Label3.Location = new System.Drawing.Point(31, 70);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(49, 13);
			this.Label3.TabIndex = 22;
			this.Label3.Text = "Surname";
			//
			//Email
			//
			this.Email.Location = new System.Drawing.Point(112, 97);
			this.Email.Name = "Email";
			this.Email.Size = new System.Drawing.Size(188, 20);
			this.Email.TabIndex = 2;
			//
			//Label5
			//
			this.Label5.AutoSize = true;
			this.Label5.Location = new System.Drawing.Point(31, 97);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(32, 13);
			this.Label5.TabIndex = 23;
			this.Label5.Text = "Email";
			//
			//Label6
			//
			this.Label6.AutoSize = true;
			this.Label6.Location = new System.Drawing.Point(31, 123);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(51, 13);
			this.Label6.TabIndex = 24;
			this.Label6.Text = "Address1";
			//
			//Address1
			//
			this.Address1.Location = new System.Drawing.Point(112, 123);
			this.Address1.Name = "Address1";
			this.Address1.Size = new System.Drawing.Size(188, 20);
			this.Address1.TabIndex = 3;
			//
			//Instructions
			//
			this.Instructions.Location = new System.Drawing.Point(384, 224);
			this.Instructions.Name = "Instructions";
			this.Instructions.Size = new System.Drawing.Size(99, 23);
			this.Instructions.TabIndex = 16;
			this.Instructions.Text = "InstructionsHere";
			this.Instructions.UseVisualStyleBackColor = true;
			//
			//Button2
			//
			this.Button2.Location = new System.Drawing.Point(34, 284);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(266, 23);
			this.Button2.TabIndex = 17;
			this.Button2.Text = "Is there a feature you would like to see click me";
			this.Button2.UseVisualStyleBackColor = true;
			//
			//adminPasswordChange
			//
			this.adminPasswordChange.Location = new System.Drawing.Point(34, 322);
			this.adminPasswordChange.Name = "adminPasswordChange";
			this.adminPasswordChange.Size = new System.Drawing.Size(266, 23);
			this.adminPasswordChange.TabIndex = 18;
			this.adminPasswordChange.Text = "Change the Admin password here";
			this.adminPasswordChange.UseVisualStyleBackColor = true;
			//
			//closeWindow
			//
			this.closeWindow.Location = new System.Drawing.Point(384, 264);
			this.closeWindow.Name = "closeWindow";
			this.closeWindow.Size = new System.Drawing.Size(99, 23);
			this.closeWindow.TabIndex = 20;
			this.closeWindow.Text = "Exit";
			this.closeWindow.UseVisualStyleBackColor = true;
			//
			//Postcode
			//
			this.Postcode.Location = new System.Drawing.Point(112, 175);
			this.Postcode.Name = "Postcode";
			this.Postcode.Size = new System.Drawing.Size(188, 20);
			this.Postcode.TabIndex = 5;
			//
			//Address2
			//
			this.Address2.Location = new System.Drawing.Point(112, 149);
			this.Address2.Name = "Address2";
			this.Address2.Size = new System.Drawing.Size(188, 20);
			this.Address2.TabIndex = 4;
			//
			//Label4
			//
			this.Label4.AutoSize = true;
			this.Label4.Location = new System.Drawing.Point(31, 175);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(52, 13);
			this.Label4.TabIndex = 26;
			this.Label4.Text = "Postcode";
			//
			//Label7
			//
			this.Label7.AutoSize = true;
			this.Label7.Location = new System.Drawing.Point(31, 149);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(51, 13);
			this.Label7.TabIndex = 25;
			this.Label7.Text = "Address2";
			//
			//Label8
			//
			this.Label8.AutoSize = true;
			this.Label8.Location = new System.Drawing.Point(31, 201);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(78, 13);
			this.Label8.TabIndex = 27;
			this.Label8.Text = "Phone Number";
			//
			//PhoneNumber
			//
			this.PhoneNumber.Location = new System.Drawing.Point(112, 201);
			this.PhoneNumber.Name = "PhoneNumber";
			this.PhoneNumber.Size = new System.Drawing.Size(188, 20);
			this.PhoneNumber.TabIndex = 6;
			//
			//LinkLabel1
			//
			this.LinkLabel1.AutoSize = true;
			this.LinkLabel1.Location = new System.Drawing.Point(41, 363);
			this.LinkLabel1.Name = "LinkLabel1";
			this.LinkLabel1.Size = new System.Drawing.Size(259, 13);
			this.LinkLabel1.TabIndex = 19;
			this.LinkLabel1.TabStop = true;
			this.LinkLabel1.Text = "This software was reated by Brightfield Labs";
			//
			//adminPanel
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.HotPink;
			this.ClientSize = new System.Drawing.Size(518, 404);
			this.Controls.Add(this.LinkLabel1);
			this.Controls.Add(this.PhoneNumber);
			this.Controls.Add(this.Label8);
			this.Controls.Add(this.Label7);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.Address2);
			this.Controls.Add(this.Postcode);
			this.Controls.Add(this.closeWindow);
			this.Controls.Add(this.adminPasswordChange);
			this.Controls.Add(this.Button2);
			this.Controls.Add(this.Instructions);
			this.Controls.Add(this.Address1);
			this.Controls.Add(this.Label6);
			this.Controls.Add(this.Label5);
			this.Controls.Add(this.Email);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.btnClear);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.btnUpdate);
			this.Controls.Add(this.btnCommit);
			this.Controls.Add(this.btnAddNew);
			this.Controls.Add(this.btnLast);
			this.Controls.Add(this.btnNext);
			this.Controls.Add(this.btnPrevious);
			this.Controls.Add(this.btnFirst);
			this.Controls.Add(this.Surname);
			this.Controls.Add(this.FirstName);
			this.Controls.Add(this.Label1);
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.Name = "adminPanel";
			this.Text = "AddressBook";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		internal virtual System.Windows.Forms.Label Label1 {
			[DebuggerNonUserCode()]
			get { return _Label1; }
			// Synchronized makes the setter lock on this form instance while it runs, like every
			// other control setter here.
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set { _Label1 = value; }
		}

		internal virtual System.Windows.Forms.TextBox FirstName {
			[DebuggerNonUserCode()]
			get { return _FirstName; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set {
				// The setter detaches the handler from the old box before storing the new one and
				// attaching it there. Reassigning the property therefore moves the subscription
				// instead of adding a second one, and assigning null just detaches it.
				EventHandler eventHandler = this.txtFirstName_TextChanged;
				if (_FirstName != null) {
					_FirstName.TextChanged -= eventHandler;
				}
				_FirstName = value;
				if (_FirstName != null) {
					_FirstName.TextChanged += eventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.TextBox Surname {
			[DebuggerNonUserCode()]
			get { return _Surname; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set { _Surname = value; }
		}

		internal virtual System.Windows.Forms.Button btnFirst {
			[DebuggerNonUserCode()]
			get { return _btnFirst; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set {
				// This follows the same detach, store, attach order as the FirstName setter, so
				// the navigation click always reaches btnFirst_Click exactly once.
				EventHandler eventHandler = this.btnFirst_Click;
				if (_btnFirst != null) {
					_btnFirst.Click -= eventHandler;
				}
				_btnFirst = value;
				if (_btnFirst != null) {
					_btnFirst.Click += eventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Button btnPrevious {
			[DebuggerNonUserCode()]
			get { return _btnPrevious; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set {
				EventHandler eventHandler = this.btnPrevious_Click;
				if (_btnPrevious != null) {
					_btnPrevious.Click -= eventHandler;
				}
				_btnPrevious = value;
				if (_btnPrevious != null) {
					_btnPrevious.Click += eventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Button btnNext {
			[DebuggerNonUserCode()]
			get { return _btnNext; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set {
				EventHandler eventHandler = this.btnNext_Click;
				if (_btnNext != null) {
					_btnNext.Click -= eventHandler;
				}
				_btnNext = value;
				if (_btnNext != null) {
					_btnNext.Click += eventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Button btnLast {
			[DebuggerNonUserCode()]
			get { return _btnLast; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set {
				EventHandler eventHandler = this.btnLast_Click;
				if (_btnLast != null) {
					_btnLast.Click -= eventHandler;
				}
				_btnLast = value;
				if (_btnLast != null) {
					_btnLast.Click += eventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Button btnAddNew {
			[DebuggerNonUserCode()]
			get { return _btnAddNew; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set {
				// Any control assigned here, including the one created in InitializeComponent,
				// gets btnAddNew_Click. NavigateRecords also calls that method directly when the
				// table is empty.
				EventHandler eventHandler = this.btnAddNew_Click;
				if (_btnAddNew != null) {
					_btnAddNew.Click -= eventHandler;
				}
				_btnAddNew = value;
				if (_btnAddNew != null) {
					_btnAddNew.Click += eventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Button btnCommit {
			[DebuggerNonUserCode()]
			get { return _btnCommit; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set {
				// Clicks on the Commit button reach btnCommit_Click. That method adds a new row
				// and then sets the Commit button's own Enabled flag back to false.
				EventHandler eventHandler = this.btnCommit_Click;
				if (_btnCommit != null) {
					_btnCommit.Click -= eventHandler;
				}
				_btnCommit = value;
				if (_btnCommit != null) {
					_btnCommit.Click += eventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Button btnUpdate {
			[DebuggerNonUserCode()]
			get { return _btnUpdate; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set {
				EventHandler eventHandler = this.btnUpdate_Click;
				if (_btnUpdate != null) {
					_btnUpdate.Click -= eventHandler;
				}
				_btnUpdate = value;
				if (_btnUpdate != null) {
					_btnUpdate.Click += eventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Button btnDelete {
			[DebuggerNonUserCode()]
			get { return _btnDelete; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set {
				EventHandler eventHandler = this.btnDelete_Click;
				if (_btnDelete != null) {
					_btnDelete.Click -= eventHandler;
				}
				_btnDelete = value;
				if (_btnDelete != null) {
					_btnDelete.Click += eventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Button btnClear {
			[DebuggerNonUserCode()]
			get { return _btnClear; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set {
				EventHandler eventHandler = this.btnClear_Click;
				if (_btnClear != null) {
					_btnClear.Click -= eventHandler;
				}
				_btnClear = value;
				if (_btnClear != null) {
					_btnClear.Click += eventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Label Label2 {
			[DebuggerNonUserCode()]
			get { return _Label2; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set { _Label2 = value; }
		}

		internal virtual System.Windows.Forms.Label Label3 {
			[DebuggerNonUserCode()]
			get { return _Label3; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set { _Label3 = value; }
		}

		internal virtual System.Windows.Forms.TextBox Email {
			[DebuggerNonUserCode()]
			get { return _Email; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set {
				// Email_TextChanged, like the FirstName box's handler, has an empty body.
				EventHandler eventHandler = this.Email_TextChanged;
				if (_Email != null) {
					_Email.TextChanged -= eventHandler;
				}
				_Email = value;
				if (_Email != null) {
					_Email.TextChanged += eventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Label Label5 {
			[DebuggerNonUserCode()]
			get { return _Label5; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set {
				// The label's Click is wired to Label5_Click, which has an empty body, so clicking
				// the Email caption has no effect.
				EventHandler eventHandler = this.Label5_Click;
				if (_Label5 != null) {
					_Label5.Click -= eventHandler;
				}
				_Label5 = value;
				if (_Label5 != null) {
					_Label5.Click += eventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Label Label6 {
			[DebuggerNonUserCode()]
			get { return _Label6; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set { _Label6 = value; }
		}

		internal virtual System.Windows.Forms.TextBox Address1 {
			[DebuggerNonUserCode()]
			get { return _Address1; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set { _Address1 = value; }
		}

		internal virtual System.Windows.Forms.Button Instructions {
			[DebuggerNonUserCode()]
			get { return _Instructions; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set {
				EventHandler eventHandler = this.Instructions_Click;
				if (_Instructions != null) {
					_Instructions.Click -= eventHandler;
				}
				_Instructions = value;
				if (_Instructions != null) {
					_Instructions.Click += eventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Button Button2 {
			[DebuggerNonUserCode()]
			get { return _Button2; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set {
				// The button is wired to Button2_Click_1, not to Button2_Click. The latter has an
				// empty body.
				EventHandler eventHandler = this.Button2_Click_1;
				if (_Button2 != null) {
					_Button2.Click -= eventHandler;
				}
				_Button2 = value;
				if (_Button2 != null) {
					_Button2.Click += eventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Button adminPasswordChange {
			[DebuggerNonUserCode()]
			get { return _adminPasswordChange; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set {
				EventHandler eventHandler = this.adminPasswordChange_Click;
				if (_adminPasswordChange != null) {
					_adminPasswordChange.Click -= eventHandler;
				}
				_adminPasswordChange = value;
				if (_adminPasswordChange != null) {
					_adminPasswordChange.Click += eventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Button closeWindow {
			[DebuggerNonUserCode()]
			get { return _closeWindow; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set {
				EventHandler eventHandler = this.closeWindow_Click;
				if (_closeWindow != null) {
					_closeWindow.Click -= eventHandler;
				}
				_closeWindow = value;
				if (_closeWindow != null) {
					_closeWindow.Click += eventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.TextBox Postcode {
			[DebuggerNonUserCode()]
			get { return _Postcode; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set { _Postcode = value; }
		}

		internal virtual System.Windows.Forms.TextBox Address2 {
			[DebuggerNonUserCode()]
			get { return _Address2; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set { _Address2 = value; }
		}

		internal virtual System.Windows.Forms.Label Label4 {
			[DebuggerNonUserCode()]
			get { return _Label4; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set { _Label4 = value; }
		}

		internal virtual System.Windows.Forms.Label Label7 {
			[DebuggerNonUserCode()]
			get { return _Label7; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set { _Label7 = value; }
		}

		internal virtual System.Windows.Forms.Label Label8 {
			[DebuggerNonUserCode()]
			get { return _Label8; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set { _Label8 = value; }
		}

		internal virtual System.Windows.Forms.TextBox PhoneNumber {
			[DebuggerNonUserCode()]
			get { return _PhoneNumber; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set { _PhoneNumber = value; }
		}

		internal virtual System.Windows.Forms.LinkLabel LinkLabel1 {
			[DebuggerNonUserCode()]
			get { return _LinkLabel1; }
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set {
				// LinkClicked uses its own delegate type, LinkLabelLinkClickedEventHandler, rather
				// than EventHandler. The detach-then-attach pattern is otherwise the same.
				LinkLabelLinkClickedEventHandler linkLabelLinkClickedEventHandler = this.LinkLabel1_LinkClicked;
				if (_LinkLabel1 != null) {
					_LinkLabel1.LinkClicked -= linkLabelLinkClickedEventHandler;
				}
				_LinkLabel1 = value;
				if (_LinkLabel1 != null) {
					_LinkLabel1.LinkClicked += linkLabelLinkClickedEventHandler;
				}
			}
		}

		/// <summary>
		/// Holds weak references to every adminPanel built, so the list never keeps a closed form
		/// alive.
		/// </summary>
		private static List<WeakReference> __ENCList = new List<WeakReference>();
		[DebuggerNonUserCode()]
		private static void __ENCAddToList(object value)
		{
			// The lock makes concurrent constructors take turns on the shared static list.
			lock (__ENCList) {
				// Dead entries are only cleaned up when the list is full, so most adds are a plain
				// append.
				if (__ENCList.Count == __ENCList.Capacity) {
					int newIndex = 0;
					int lastIndex = __ENCList.Count - 1;
					// This compacts live references toward the front. Example: with Count and
					// Capacity both 4 and only entries 0 and 2 alive, entry 2 moves to slot 1 and
					// newIndex ends at 2.
					for (int i = 0; i <= lastIndex; i++) {
						if (__ENCList[i].IsAlive) {
							if (i != newIndex) {
								__ENCList[newIndex] = __ENCList[i];
							}
							newIndex += 1;
						}
					}
					// Continuing the example, RemoveRange(2, 2) leaves 2 entries and Capacity
					// shrinks to 2. The Add below then grows the list again.
					__ENCList.RemoveRange(newIndex, __ENCList.Count - newIndex);
					__ENCList.Capacity = __ENCList.Count;
				}
				__ENCList.Add(new WeakReference(value));
			}
		}

		private void adminPanel_Load(object sender, EventArgs e)
		{
			//maximise the form when it loads
			this.WindowState = FormWindowState.Maximized;
			//set the connection string to the Database1.mdb file
			dbProvider = "PROVIDER=Microsoft.Jet.OLEDB.4.0;";
			// The database file must sit in the application's base directory under the name
			// Database1.mdb.
			dbSource = "Data Source = " + AppDomain.CurrentDomain.BaseDirectory + "Database1.mdb";
			con.ConnectionString = dbProvider + dbSource;
			//open the connection and get all the data
			con.Open();
			sql = "SELECT * FROM tblContacts";
			// The adapter keeps this SELECT. Each command builder created later derives its
			// UPDATE, INSERT and DELETE statements from it.
			da = new System.Data.OleDb.OleDbDataAdapter(sql, con);
			// Every other method looks the table up by the name "database1", so this name must
			// match theirs.
			da.Fill(ds, "database1");
			con.Close();
			//this is the number of records in the database        
			MaxRows = ds.Tables["database1"].Rows.Count;
			// inc starts at 0, the row that is on screen.
			inc = 0;
			// An empty table has no row 0 to show; NavigateRecords then readies the panel for the
			// first contact.
			if (MaxRows == 0) {
				// NavigateRecords clears the boxes through btnAddNew_Click. The return skips the
				// reads of row 0, which would throw on an empty table.
				NavigateRecords();
				return;
			}
			//dispaly the records
			FirstName.Text = ds.Tables["database1"].Rows[0][1].ToString();
			Surname.Text = ds.Tables["database1"].Rows[0][2].ToString();
			Email.Text = ds.Tables["database1"].Rows[0][3].ToString();
			Address1.Text = ds.Tables["database1"].Rows[0][4].ToString();
			Address2.Text = ds.Tables["database1"].Rows[0][5].ToString();
			Postcode.Text = ds.Tables["database1"].Rows[0][6].ToString();
			PhoneNumber.Text = ds.Tables["database1"].Rows[0][7].ToString();

		}
		/// <summary>
		/// This copies the row at inc into the seven boxes. Callers must set inc within 0 to
		/// MaxRows - 1 first, or the row lookup throws.
		/// </summary>
		private void NavigateRecords()
		{
			// Columns 1 to 7 are used by position, so the table's column order must stay
			// FirstName, SurName, Email, Address1, Address2, Postcode, PhoneNumber. Column 0 is
			// never shown or written here.
			// With no rows left, as after deleting the last one, the boxes are cleared for a new
			// contact, which Commit adds as row 0.
			if (MaxRows == 0) {
				inc = 0;
				// The sender is null because the handler only changes buttons and boxes and never
				// reads its arguments.
				btnAddNew_Click(null, EventArgs.Empty);
				return;
			}
			FirstName.Text = ds.Tables["database1"].Rows[inc][1].ToString();
			Surname.Text = ds.Tables["database1"].Rows[inc][2].ToString();
			Email.Text = ds.Tables["database1"].Rows[inc][3].ToString();
			Address1.Text = ds.Tables["database1"].Rows[inc][4].ToString();
			Address2.Text = ds.Tables["database1"].Rows[inc][5].ToString();
			Postcode.Text = ds.Tables["database1"].Rows[inc][6].ToString();
			PhoneNumber.Text = ds.Tables["database1"].Rows[inc][7].ToString();
		}

		private void btnNext_Click(object sender, EventArgs e)
		{
			// This steps forward one record. With 3 rows, inc goes 0, 1, 2, and then the message
			// appears.
			if (inc != MaxRows - 1) {
				// MaxRows is the count taken at load time and adjusted by Commit and Delete, so
				// the upper bound depends on those updates.
				inc += 1;
				NavigateRecords();
			} else {
				Interaction.MsgBox("No More Rows");
			}

		}

		private void btnPrevious_Click(object sender, EventArgs e)
		{
			// This stops at 0, so stepping back from the first row reports First Record.
			if (inc > 0) {
				inc -= 1;
				NavigateRecords();
			} else {
				Interaction.MsgBox("First Record");
			}
		}

		/// <summary>
		/// Example: with 5 rows, inc becomes 4 and row 4 is shown.
		/// </summary>
		private void btnLast_Click(object sender, EventArgs e)
		{
			// This jumps to the last row and does nothing if already there.
			if (inc != MaxRows - 1) {
				inc = MaxRows - 1;
				NavigateRecords();
			}

		}

		private void btnFirst_Click(object sender, EventArgs e)
		{
			// This jumps to row 0 and does nothing if already there.
			if (inc != 0) {
				inc = 0;
				NavigateRecords();
			}
		}

		private void btnUpdate_Click(object sender, EventArgs e)
		{
			//updates the Database with the new content of the textboxes
			OleDbCommandBuilder bld = new OleDbCommandBuilder(da);
			// This writes the text boxes into the row at inc, the row that is on screen.
			ds.Tables["database1"].Rows[inc][1] = FirstName.Text;
			ds.Tables["database1"].Rows[inc][2] = Surname.Text;
			ds.Tables["database1"].Rows[inc][3] = Email.Text;
			ds.Tables["database1"].Rows[inc][4] = Address1.Text;
			ds.Tables["database1"].Rows[inc][5] = Address2.Text;
			ds.Tables["database1"].Rows[inc][6] = Postcode.Text;
			ds.Tables["database1"].Rows[inc][7] = PhoneNumber.Text;
			// Only rows whose state changed are sent to the database, so here that is just the
			// edited row.
			da.Update(ds, "database1");
			Interaction.MsgBox("Data updated");

		}
		private void btnAddNew_Click(object sender, EventArgs e)
		{
			// Commit becomes usable only after the boxes are cleared, so it adds what the user
			// types rather than a copy of the shown record.
			btnCommit.Enabled = true;
			btnAddNew.Enabled = true;
			//Statements to disable update and delete while adding a new record
			btnUpdate.Enabled = false;
			btnDelete.Enabled = false;
			//Clears the Texboxes in the page for new records
			FirstName.Clear();
			Surname.Clear();
			Email.Clear();
			Address1.Clear();
			Address2.Clear();
			Postcode.Clear();
			PhoneNumber.Clear();
		}
		private void btnClear_Click(object sender, EventArgs e)
		{
			// Cancel returns the buttons to browsing mode and shows row 0, dropping whatever was
			// typed for a new contact.
			btnCommit.Enabled = false;
			btnAddNew.Enabled = true;
			btnUpdate.Enabled = true;
			btnDelete.Enabled = true;
			//resets the textboxes and rows in the database on page

			inc = 0;
			NavigateRecords();
		}

		private void btnCommit_Click(object sender, EventArgs e)
		{
			//Commiting a record into the Database
			if (inc != -1) {
				// Creating the builder lets da.Update generate the INSERT for the row added below.
				OleDbCommandBuilder bld = new OleDbCommandBuilder(da);
				// NewRow gives a row with the table's schema that is not yet part of the table, so
				// it counts only after Rows.Add.
				DataRow drow = ds.Tables["database1"].NewRow();
				//This is the code for Commiting a record into the Datatbase
				//First stateement is the field in the database where it needs to go
				//Second statement in the text box where the record is located
				drow["FirstName"] = FirstName.Text;
				drow["SurName"] = Surname.Text;
				drow["Email"] = Email.Text;
				drow["Address1"] = Address1.Text;
				drow["Address2"] = Address2.Text;
				drow["Postcode"] = Postcode.Text;
				drow["PhoneNumber"] = PhoneNumber.Text;
				//Adding a record at the end of the Database from click of the button
				ds.Tables["database1"].Rows.Add(drow);
				// MaxRows is kept equal to the row count. Example: with 3 rows it becomes 4, and
				// inc is then set to 3.
				MaxRows += 1;
				da.Update(ds, "database1");
				// The new contact is the one on screen. Reading the table back gives it the ID the
				// database chose, by which Update and Delete find its row.
				inc = MaxRows - 1;
				// Clearing before Fill keeps the reload from appending a second copy of every row.
				ds.Tables["database1"].Clear();
				da.Fill(ds, "database1");
				Interaction.MsgBox("New Record added to the Database");
				// This restores the same button state as Cancel does.
				btnCommit.Enabled = false;
				btnAddNew.Enabled = true;
				btnUpdate.Enabled = true;
				btnDelete.Enabled = true;
			}
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			//This is the instance where the user is asked if they would like to delete a record from the database//

			if (MessageBox.Show("Do you really want to Delete this Record?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
				Interaction.MsgBox("Operation Cancelled");
			else {
				OleDbCommandBuilder bld = new OleDbCommandBuilder(da);
				// Delete only marks the row as Deleted. It stays in Rows until da.Update sends the
				// DELETE and accepts the change, which removes it.
				ds.Tables["database1"].Rows[inc].Delete();
				MaxRows -= 1;
				// Returning to row 0 avoids pointing at the removed row. If the last remaining row
				// was deleted, NavigateRecords clears the boxes for a new contact instead.
				inc = 0;
				// Update must run before NavigateRecords. Otherwise a Deleted row still sitting at
				// index 0 would be read, and reading a deleted row throws.
				da.Update(ds, "database1");
				NavigateRecords();
			}
		}

		/// <summary>
		/// This opens the same adminPasswords form as adminPasswordChange_Click. ShowDialog blocks
		/// this panel until that form closes.
		/// </summary>
		private void Button3_Click(object sender, EventArgs e)
		{
			//Opens up the adminPasswords Forms so the user can add/edit passwords for the administror
			global::ChildInternetLockingSystem.My.MyProject.Forms.adminPasswords.ShowDialog();
		}

		/// <summary>
		/// The handlers from here to TextBox3_TextChanged have empty bodies. Of them, only
		/// txtFirstName_TextChanged, Email_TextChanged and Label5_Click are attached in the
		/// property setters.
		/// </summary>
		private void txtFirstName_TextChanged(object sender, EventArgs e)
		{
		}

		private void timer1Count_TextChanged(object sender, EventArgs e)
		{
		}

		private void Email_TextChanged(object sender, EventArgs e)
		{
		}

		private void Label5_Click(object sender, EventArgs e)
		{
		}

		private void Button2_Click(object sender, EventArgs e)
		{
		}

		private void TextBox1_TextChanged(object sender, EventArgs e)
		{
		}

		private void TextBox2_TextChanged(object sender, EventArgs e)
		{
		}

		private void TextBox3_TextChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// The mailto link is passed to the shell, which opens the system's default mail program.
		/// </summary>
		private void Button2_Click_1(object sender, EventArgs e)
		{
			//My email address
			Process.Start("mailto:feedback@harborview.example");
		}

		private void adminPasswordChange_Click(object sender, EventArgs e)
		{
			// ShowDialog makes the password form modal, so the panel cannot be used until it
			// closes.
			global::ChildInternetLockingSystem.My.MyProject.Forms.adminPasswords.ShowDialog();
		}

		private void Instructions_Click(object sender, EventArgs e)
		{
			//dipslay the instructions forms
			Instructions frmIns = new Instructions();
			frmIns.Show();
		}

		private void closeWindow_Click(object sender, EventArgs e)
		{
			// This closes only this form. Whether the program exits depends on how it was opened.
			this.Close();
		}

		/// <summary>
		/// The web address is handed to the shell, which decides what program opens it.
		/// </summary>
		private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			//Taks to my website
			Process.Start("www.harborview.example");
		}

		public adminPanel()
		{
			// Load is attached in the constructor, not in InitializeComponent, so adminPanel_Load
			// runs when the form is first shown.
			Load += new System.EventHandler(adminPanel_Load);
			__ENCAddToList(this);

			//This call is required by the Windows Form Designer.
			InitializeComponent();

			// con and ds must be created before Load runs, since adminPanel_Load uses them without
			// checks.
			con = new OleDbConnection();
			ds = new System.Data.DataSet();

		}

		private System.ComponentModel.IContainer components;
		[AccessedThroughProperty("Label1")]
		private System.Windows.Forms.Label _Label1;
		[AccessedThroughProperty("FirstName")]
		private System.Windows.Forms.TextBox _FirstName;
		[AccessedThroughProperty("Surname")]
		private System.Windows.Forms.TextBox _Surname;
		[AccessedThroughProperty("btnFirst")]
		private System.Windows.Forms.Button _btnFirst;
		[AccessedThroughProperty("btnPrevious")]
		private System.Windows.Forms.Button _btnPrevious;
		[AccessedThroughProperty("btnNext")]
		private System.Windows.Forms.Button _btnNext;
		[AccessedThroughProperty("btnLast")]
		private System.Windows.Forms.Button _btnLast;
		[AccessedThroughProperty("btnAddNew")]
		private System.Windows.Forms.Button _btnAddNew;
		[AccessedThroughProperty("btnCommit")]
		private System.Windows.Forms.Button _btnCommit;
		[AccessedThroughProperty("btnUpdate")]
		private System.Windows.Forms.Button _btnUpdate;
		[AccessedThroughProperty("btnDelete")]
		private System.Windows.Forms.Button _btnDelete;
		[AccessedThroughProperty("btnClear")]
		private System.Windows.Forms.Button _btnClear;
		[AccessedThroughProperty("Label2")]
		private System.Windows.Forms.Label _Label2;
		[AccessedThroughProperty("Label3")]
		private System.Windows.Forms.Label _Label3;
		[AccessedThroughProperty("Email")]
		private System.Windows.Forms.TextBox _Email;
		[AccessedThroughProperty("Label5")]
		private System.Windows.Forms.Label _Label5;
		[AccessedThroughProperty("Label6")]
		private System.Windows.Forms.Label _Label6;
		[AccessedThroughProperty("Address1")]
		private System.Windows.Forms.TextBox _Address1;
		[AccessedThroughProperty("Instructions")]
		private System.Windows.Forms.Button _Instructions;
		[AccessedThroughProperty("Button2")]
		private System.Windows.Forms.Button _Button2;
		[AccessedThroughProperty("adminPasswordChange")]
		private System.Windows.Forms.Button _adminPasswordChange;
		[AccessedThroughProperty("closeWindow")]
		private System.Windows.Forms.Button _closeWindow;
		[AccessedThroughProperty("Postcode")]
		private System.Windows.Forms.TextBox _Postcode;
		[AccessedThroughProperty("Address2")]
		private System.Windows.Forms.TextBox _Address2;
		[AccessedThroughProperty("Label4")]
		private System.Windows.Forms.Label _Label4;
		[AccessedThroughProperty("Label7")]
		private System.Windows.Forms.Label _Label7;
		[AccessedThroughProperty("Label8")]
		private System.Windows.Forms.Label _Label8;
		[AccessedThroughProperty("PhoneNumber")]
		private System.Windows.Forms.TextBox _PhoneNumber;
		[AccessedThroughProperty("LinkLabel1")]
		private System.Windows.Forms.LinkLabel _LinkLabel1;

		/// <summary>
		/// Mirrors the number of rows in the "database1" table. Load sets it, Commit adds one and
		/// Delete subtracts one, and the navigation bounds depend on it.
		/// </summary>
		private int MaxRows;
		/// <summary>
		/// Index of the row on screen. NavigateRecords, Update and Delete all use it to pick their
		/// row.
		/// </summary>
		private int inc;
		private OleDbConnection con;
		private string dbProvider;
		private string dbSource;
		private System.Data.DataSet ds;
		/// <summary>
		/// Created in adminPanel_Load and used for every later Fill and Update, so those calls
		/// depend on Load having run first.
		/// </summary>
		private System.Data.OleDb.OleDbDataAdapter da;
		private string sql;
	}
}
