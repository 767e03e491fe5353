/*
 * A Windows Forms test client for a communicator service that it reaches through .NET Remoting
 * proxies. Form1 is the entry point, and its constructor loads the remoting settings that every
 * later proxy in the AppDomain relies on. Its main button sends a login check and prints either
 * success or the error details. A hidden button opens APITester modally. There, one button turns
 * an external patient ID into an internal ID, and another reads that ID back from the text box to
 * fill a grid with a returned DataTable. HMTest only sets its size and title.
 */
using System;
using System.Runtime.Remoting;
using System.Windows.Forms;
using System.Data;
using TALVEREL.Networking.WebView.Communicator.Interface;
using TALVEREL.Networking.WebView;
using TALVEREL.Networking.WebView.Structures;
using TALVEREL.Networking;
using TALVEREL.API.Exception;

namespace WebViewClientTestApplication{
	/// <summary>
	/// Modal form whose two handlers are chained through txtPTID: GetPTID_Click writes the internal
	/// ID there, and btnGetHM_Click parses it.
	/// </summary>
	public class APITester : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtPTID;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtExtPTID;
		private System.Windows.Forms.Button GetPTID;
		private System.Windows.Forms.Button btnGetHM;
		private System.Windows.Forms.DataGrid dgResults;
		private System.Windows.Forms.TextBox txtResults;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public APITester()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// InitializeComponent in this form never assigns components, so it stays null and
				// only base.Dispose does any work.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.btnGetHM = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPTID = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.GetPTID = new System.Windows.Forms.Button();
            this.txtExtPTID = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dgResults = new System.Windows.Forms.DataGrid();
            this.txtResults = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgResults)).BeginInit();
            this.SuspendLayout();
            // 
            // btnGetHM
            // 
            this.btnGetHM.Location = new System.Drawing.Point(16, 64);
            this.btnGetHM.Name = "btnGetHM";
            this.btnGetHM.TabIndex = 0;
            this.btnGetHM.Text = "Get HM";
            this.btnGetHM.Click += new System.EventHandler(this.btnGetHM_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "Patient Internal ID";
            // 
            // txtPTID
            // 
            this.txtPTID.Location = new System.Drawing.Point(108, 12);
            this.txtPTID.Name = "txtPTID";
            this.txtPTID.TabIndex = 2;
            this.txtPTID.Text = "";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.GetPTID);
            this.groupBox1.Controls.Add(this.txtExtPTID);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(384, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(252, 100);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Patient ID ";
            // 
            // GetPTID
            // 
            this.GetPTID.Location = new System.Drawing.Point(100, 52);
            this.GetPTID.Name = "GetPTID";
            this.GetPTID.Size = new System.Drawing.Size(132, 23);
            this.GetPTID.TabIndex = 2;
            this.GetPTID.Text = "Get Patient Internal ID";
            this.GetPTID.Click += new System.EventHandler(this.GetPTID_Click);
            // 
            // txtExtPTID
            // 
            this.txtExtPTID.Location = new System.Drawing.Point(100, 20);
            this.txtExtPTID.Name = "txtExtPTID";
            this.txtExtPTID.TabIndex = 1;
            this.txtExtPTID.Text = "";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 23);
            this.label2.TabIndex = 0;
            this.label2.Text = "External PTID:";
            // 
            // dgResults
            // 
            this.dgResults.DataMember = "";
            this.dgResults.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgResults.Location = new System.Drawing.Point(8, 120);
            this.dgResults.Name = "dgResults";
            this.dgResults.Size = new System.Drawing.Size(628, 180);
            this.dgResults.TabIndex = 4;
            // 
            // txtResults
            // 
            this.txtResults.Location = new System.Drawing.Point(8, 308);
            this.txtResults.Multiline = true;
            this.txtResults.Name = "txtResults";
            this.txtResults.Size = new System.Drawing.Size(628, 216);
            this.txtResults.TabIndex = 5;
            this.txtResults.Text = "";
            // 
            // APITester
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(644, 530);
            this.Controls.Add(this.txtResults);
            this.Controls.Add(this.dgResults);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtPTID);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnGetHM);
            this.Name = "APITester";
            this.Text = "APITester";
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgResults)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		private void GetPTID_Click(object sender, System.EventArgs e)
		{
			// A fresh proxy is made on every click, and no state is kept between calls.
			ICommunicator comm = (ICommunicator) RemotingHelper.CreateProxy(typeof(ICommunicator));
			try
			{
				patientDemographics pt;
				// A false return means the lookup failed without throwing, so it gets its own
				// message instead of going to the catch block.
				if (comm.getPatientDemographics(txtExtPTID.Text,TALVEREL.Networking.WebView.Enums.idType.externalID,out pt))
					txtPTID.Text = pt.internalID.ToString();
				else
					MessageBox.Show("Patient could not be retrieved");
			}
			catch (Exception ex)
			{
				MessageBox.Show("ERROR THROWN:" + ex.Message); 
			}

		}

		private void btnGetHM_Click(object sender, System.EventArgs e)
		{
			ICommunicator comm = (ICommunicator) RemotingHelper.CreateProxy(typeof(ICommunicator));
			PPError err = new PPError();
			try
			{
				DataTable hmTable;
				// Convert.ToInt32 throws a FormatException for empty or non-numeric text, such as
				// before GetPTID has filled the box; the catch below reports it.
				if (comm.getPatientHM(Convert.ToInt32(txtPTID.Text),0,0,1000,TALVEREL.Networking.WebView.Enums.DateRetreivalDirection.PastFuture,true,out hmTable,ref err))
				{
                    // Assigning the table replaces whatever the grid showed from an earlier call.
                    dgResults.DataSource = hmTable;
				}
				else
					MessageBox.Show("Unable to retrieve HM records");
			}
			catch (Exception ex)
			{
				MessageBox.Show("ERROR THROWN:" + ex.Message); 
			}
		}

	}
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnCheckWV;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtResults;
		/// <summary>
		/// InitializeComponent sets this button's Visible to false, so btnAPITester_Click runs only
		/// if something makes it visible.
		/// </summary>
		private System.Windows.Forms.Button btnAPITester;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Applies the channel and client settings from the application's config file to the
			// whole AppDomain, before any handler creates a proxy.
			RemotingConfiguration.Configure(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnCheckWV = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.txtResults = new System.Windows.Forms.TextBox();
			this.btnAPITester = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// btnCheckWV
			// 
			this.btnCheckWV.Location = new System.Drawing.Point(8, 8);
			this.btnCheckWV.Name = "btnCheckWV";
			this.btnCheckWV.Size = new System.Drawing.Size(192, 23);
			this.btnCheckWV.TabIndex = 0;
			this.btnCheckWV.Text = "Test Web View Communication";
			this.btnCheckWV.Click += new System.EventHandler(this.btnCheckWV_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 40);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(48, 16);
			this.label1.TabIndex = 1;
			this.label1.Text = "Results:";
			// 
			// txtResults
			// 
			this.txtResults.Location = new System.Drawing.Point(8, 60);
			this.txtResults.Multiline = true;
			this.txtResults.Name = "txtResults";
			this.txtResults.Size = new System.Drawing.Size(624, 200);
			this.txtResults.TabIndex = 2;
			this.txtResults.Text = "";
			// 
			// btnAPITester
			// 
			this.btnAPITester.Location = new System.Drawing.Point(524, 8);
			this.btnAPITester.Name = "btnAPITester";
			this.btnAPITester.Size = new System.Drawing.Size(108, 23);
			this.btnAPITester.TabIndex = 3;
			this.btnAPITester.Text = "Open API Tester";
			this.btnAPITester.Visible = false;
			this.btnAPITester.Click += new System.EventHandler(this.btnAPITester_Click);
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(644, 273);
			this.Controls.Add(this.btnAPITester);
			this.Controls.Add(this.txtResults);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnCheckWV);
			this.Name = "Form1";
			this.Text = "Web View Test";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			Application.Run(new Form1());
		}

		private void btnCheckWV_Click(object sender, System.EventArgs e)
		{
			ICommunicator comm = (ICommunicator) RemotingHelper.CreateProxy(typeof(ICommunicator));
			// err is passed by ref so the server side can fill message, namespaceClass and
			// function when checkLogin returns false.
			login log = new login();
			PPError err = new PPError();
			log.username = "BLAHBLAH";
			log.password = "ha";
			txtResults.Text = "";
			try
			{
				txtResults.Text = "";
				// Repaints the cleared box at once, because the UI thread blocks during the remote
				// call that follows.
				txtResults.Refresh();
				Cursor.Current = Cursors.WaitCursor;
				if (!comm.checkLogin(ref log,ref err))
				{
					txtResults.Text = "Communication Failure, Check Login call failed: "+ err.message + 
						Environment.NewLine +
						"NameSpace: " + err.namespaceClass + Environment.NewLine +
						"Function: " + err.function;
				}
				else
				{
					txtResults.Text = "Communication Successful";
				}
				Cursor.Current = Cursors.Default;
			}
			
			catch (Exception exe)
			{
				// err is filled only by a completed checkLogin, so after an exception its fields
				// may still hold what new PPError() set.
				txtResults.Text = "Communication Failure: "+ exe.Message +  Environment.NewLine +
					"NameSpace: " + err.namespaceClass + Environment.NewLine +
					"Function: " + err.function;
				txtResults.Text +=  Environment.NewLine + "Make sure the TALVEREL Application Server is on.";
			}
		}

		private void btnAPITester_Click(object sender, System.EventArgs e)
		{
			APITester at = new APITester();
			// ShowDialog blocks until APITester closes. A form shown modally is not disposed on
			// close, so the next line releases it explicitly.
			at.ShowDialog();
			at.Dispose();
		}
	}

	/// <summary>
	/// Designer-only form: InitializeComponent creates the components container and sets a 300 by
	/// 300 size and a title, with no controls.
	/// </summary>
	public class HMTest : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public HMTest()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Size = new System.Drawing.Size(300,300);
			this.Text = "HMTest";
		}
		#endregion
	}
}
