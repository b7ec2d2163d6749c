/*
 * Lets the user narrow a sector, then a general management, then a management through three
 * cascading combo boxes, and shows one of three local reports for the chosen management. Load
 * fills the sector list. button7 resolves the sector's ID and lists its general managements.
 * button9 resolves that ID and lists managements from the evaluation view. The report buttons then
 * read the management name from comboBox3, and all three visible viewers share one dataset table
 * and binding source that each button refills before rendering.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Drawing;
using System.Windows.Forms;

namespace HR_Sysytem
{
	public class All_Done_Reports_print : Form
	{
		public static string curr_date = "";

		public static string year = "";

		public static string last_date = "";

		public static string last_day = "";

		public static string last_month = "";

		public static string last_year = "";

		public static string start_day = "";

		public static string start_month = "";

		public static string start_year = "";

		public static string Auto_last_date = "";

		public static string form_type = "";

		public static string notes = "";

		public static string status = "تم الإرسال";

		private string EMP_IDSTT;

		private string SEC_ID;

		private string SEC_NAME;

		private string G_M_ID;

		private string G_M_NAME;

		private string M_ID;

		private string M_NAME;

		private string DEP_ID;

		private string DEP_NAME;

		private string PLACE_ID;

		private string PLACE_NAME;

		private string DEG_NAME;

		private string DEG_ID;

		private string W_P_NAME;

		private string W_P_ID;

		private string transf_id;

		private string transf_no;

		private string transf_year;

		private string creat_id;

		private string jopid;

		private string tamweel_id;

		private string degree_id;

		private string user_type_id;

		private string day;

		private string month;

		public static string MANEGER_NAME_ST;

		public static string MANEGER_NO_ST;

		public static string count_ST;

		public static string names;

		/// <summary>
		/// Static, so the last chosen management name is shared by every instance of this form and
		/// readable by other code.
		/// </summary>
		public static string ch_mang_name;

		private BindingSource VW_ALL_DONE_REPORTSBindingSource;

		private db_a7f3af_hrdataDataSet9 db_a7f3af_hrdataDataSet9;

		private db_a7f3af_hrdataDataSet9TableAdapters.VW_ALL_DONE_REPORTSTableAdapter VW_ALL_DONE_REPORTSTableAdapter;

		private Microsoft.Reporting.WinForms.ReportViewer reportViewer2;

		private Button button1;

		private TextBox textBox1;

		private Button button9;

		private Button button7;

		private ComboBox comboBox3;

		private ComboBox comboBox2;

		private ComboBox comboBox1;

		private Label label21;

		private Label label20;

		private Label label19;

		private Label label1;

		private Label label2;

		private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;

		private Button button2;

		private Microsoft.Reporting.WinForms.ReportViewer reportViewer3;

		private Button button5;

		private Button button4;

		private Button button3;

		private Label label5;

		private Label label4;

		private Label label3;

		private Label label6;

		private Microsoft.Reporting.WinForms.ReportViewer reportViewer4;

		/// <summary>
		/// Shared by every handler here. Each query opens it and closes it before the next Open,
		/// because an already open connection can't be opened again. The connection string is read
		/// once, when the form is constructed.
		/// </summary>
		private SqlConnection con = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["db_a7f3af_hrdataConnectionString"].ConnectionString);

		private System.ComponentModel.IContainer components = null;

		public All_Done_Reports_print()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs once when the form loads. Items are added as raw reader values, so an empty
		/// SECTORS_tbl leaves comboBox1 empty, and a blank selection then sends an empty name to
		/// button7's lookup.
		/// </summary>
		private void All_Done_Reports_print_Load(object sender, EventArgs e)
		{
			comboBox1.Visible = true;
			button7.Visible = true;
			string cmdText = "select SECTOR_name_ar from SECTORS_tbl";
			con.Open();
			SqlCommand sqlCommand = new SqlCommand(cmdText, con);
			SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
			while (sqlDataReader.Read())
			{
				comboBox1.Items.Add(sqlDataReader[0]);
			}
			con.Close();
		}

		private void textBox1_TextChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Shows reportViewer1 and hides the other two. It passes the management name as the
		/// choosen_managment report parameter, then refills the shared table and renders. With
		/// nothing picked, the parameter is an empty string.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			reportViewer1.Visible = true;
			reportViewer3.Visible = false;
			reportViewer4.Visible = false;
			ch_mang_name = comboBox3.Text.ToString();
			Microsoft.Reporting.WinForms.ReportParameterCollection reportParameterCollection = new Microsoft.Reporting.WinForms.ReportParameterCollection();
			reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("choosen_managment", ch_mang_name));
			reportViewer1.LocalReport.SetParameters(reportParameterCollection);
			// ClearBeforeFill is true, so the adapter's results replace the table rows instead of
			// appending; clicking twice leaves the row count unchanged.
			VW_ALL_DONE_REPORTSTableAdapter.Fill(db_a7f3af_hrdataDataSet9.VW_ALL_DONE_REPORTS);
			reportViewer1.RefreshReport();
		}

		/// <summary>
		/// Second step of the cascade. It runs two queries in sequence on the same connection and
		/// closes it in between, because the first reader stays attached until the connection
		/// closes. It refreshes comboBox2 but leaves comboBox3 and label2 as they were until
		/// button9 is pressed again.
		/// </summary>
		private void button7_Click(object sender, EventArgs e)
		{
			comboBox2.Visible = true;
			label20.Visible = true;
			button9.Visible = true;
			SEC_NAME = comboBox1.Text;
			string cmdText = "select SECTOR_ID from SECTORS_tbl where SECTOR_name_ar = @sec_name";
			con.Open();
			SqlCommand sqlCommand = new SqlCommand(cmdText, con);
			sqlCommand.Parameters.AddWithValue("@sec_name", SEC_NAME ?? "");
			SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
			// If several sectors share the name, the last ID read wins. If none match, "" is sent.
			SEC_ID = null;
			while (sqlDataReader.Read())
			{
				SEC_ID = sqlDataReader.GetString(0);
			}
			con.Close();
			label1.Visible = true;
			label1.Text = SEC_NAME;
			string cmdText2 = "SELECT G_mang_name_ar FROM G_managment_tbl WHERE SECTOR_ID = @sec_id";
			con.Open();
			SqlCommand sqlCommand2 = new SqlCommand(cmdText2, con);
			sqlCommand2.Parameters.AddWithValue("@sec_id", SEC_ID ?? "");
			// Cleared before filling, so pressing the arrow twice doesn't list each general
			// management twice.
			comboBox2.Items.Clear();
			SqlDataReader sqlDataReader2 = sqlCommand2.ExecuteReader();
			while (sqlDataReader2.Read())
			{
				comboBox2.Items.Add(sqlDataReader2[0]);
			}
			con.Close();
		}

		private void label1_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Third step, following the same lookup-then-list pattern as button7_Click but keyed on
		/// the general management name. A name with no match sends "" and yields an empty list.
		/// </summary>
		private void button9_Click(object sender, EventArgs e)
		{
			comboBox3.Visible = true;
			label21.Visible = true;
			button1.Visible = true;
			G_M_NAME = comboBox2.Text;
			string cmdText = "SELECT G_managment_id FROM G_managment_tbl WHERE G_mang_name_ar = @g_m_name";
			con.Open();
			SqlCommand sqlCommand = new SqlCommand(cmdText, con);
			sqlCommand.Parameters.AddWithValue("@g_m_name", G_M_NAME ?? "");
			SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
			G_M_ID = null;
			while (sqlDataReader.Read())
			{
				G_M_ID = sqlDataReader.GetString(0);
			}
			con.Close();
			label2.Visible = true;
			label2.Text = G_M_NAME;
			// DISTINCT collapses repeated management names from the view. The SENDED test also
			// drops rows where SENDED is NULL, since NULL != 'no' is not true in SQL.
			string cmdText2 = "select distinct mang_name_ar from VW_FOR_EVAL_MANG_FORM where G_managment_id = @g_m_id AND SENDED !='no'";
			con.Open();
			SqlCommand sqlCommand2 = new SqlCommand(cmdText2, con);
			sqlCommand2.Parameters.AddWithValue("@g_m_id", G_M_ID ?? "");
			comboBox3.Items.Clear();
			SqlDataReader sqlDataReader2 = sqlCommand2.ExecuteReader();
			while (sqlDataReader2.Read())
			{
				comboBox3.Items.Add(sqlDataReader2[0]);
			}
			con.Close();
		}

		/// <summary>
		/// Mirrors the pick into textBox1 and the static ch_mang_name. The report buttons re-read
		/// comboBox3.Text themselves, so text typed into the box without a selection is used too.
		/// </summary>
		private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
		{
			textBox1.Visible = true;
			textBox1.Text = comboBox3.Text.ToString();
			ch_mang_name = textBox1.Text.ToString();
			button1.Visible = true;
		}

		/// <summary>
		/// Same steps as button1_Click, for the cert_mang report in reportViewer3.
		/// </summary>
		private void button2_Click(object sender, EventArgs e)
		{
			reportViewer3.Visible = true;
			reportViewer1.Visible = false;
			reportViewer4.Visible = false;
			ch_mang_name = comboBox3.Text.ToString();
			Microsoft.Reporting.WinForms.ReportParameterCollection reportParameterCollection = new Microsoft.Reporting.WinForms.ReportParameterCollection();
			reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("choosen_managment", ch_mang_name));
			reportViewer3.LocalReport.SetParameters(reportParameterCollection);
			VW_ALL_DONE_REPORTSTableAdapter.Fill(db_a7f3af_hrdataDataSet9.VW_ALL_DONE_REPORTS);
			reportViewer3.RefreshReport();
		}

		/// <summary>
		/// Same steps as button1_Click, for the cert_mang_vg report in reportViewer4.
		/// </summary>
		private void button3_Click(object sender, EventArgs e)
		{
			reportViewer4.Visible = true;
			reportViewer1.Visible = false;
			reportViewer3.Visible = false;
			ch_mang_name = comboBox3.Text.ToString();
			Microsoft.Reporting.WinForms.ReportParameterCollection reportParameterCollection = new Microsoft.Reporting.WinForms.ReportParameterCollection();
			reportParameterCollection.Add(new Microsoft.Reporting.WinForms.ReportParameter("choosen_managment", ch_mang_name));
			reportViewer4.LocalReport.SetParameters(reportParameterCollection);
			VW_ALL_DONE_REPORTSTableAdapter.Fill(db_a7f3af_hrdataDataSet9.VW_ALL_DONE_REPORTS);
			reportViewer4.RefreshReport();
		}

		/// <summary>
		/// Releases the designer's components container, which owns the binding source, then the
		/// form's own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires the handlers. Each viewer gets its own ReportDataSource
		/// named DataSettrial over the same binding source, and that name must match the dataset
		/// name inside each .rdlc for the report to find its data. BeginInit/EndInit bracket the
		/// binding source and dataset setup so their properties apply together.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			Microsoft.Reporting.WinForms.ReportDataSource reportDataSource = new Microsoft.Reporting.WinForms.ReportDataSource();
			Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
			Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
			Microsoft.Reporting.WinForms.ReportDataSource reportDataSource4 = new Microsoft.Reporting.WinForms.ReportDataSource();
			VW_ALL_DONE_REPORTSBindingSource = new BindingSource(components);
			db_a7f3af_hrdataDataSet9 = new db_a7f3af_hrdataDataSet9();
			VW_ALL_DONE_REPORTSTableAdapter = new db_a7f3af_hrdataDataSet9TableAdapters.VW_ALL_DONE_REPORTSTableAdapter();
			reportViewer2 = new Microsoft.Reporting.WinForms.ReportViewer();
			button1 = new System.Windows.Forms.Button();
			textBox1 = new System.Windows.Forms.TextBox();
			button9 = new System.Windows.Forms.Button();
			button7 = new System.Windows.Forms.Button();
			comboBox3 = new System.Windows.Forms.ComboBox();
			comboBox2 = new System.Windows.Forms.ComboBox();
			comboBox1 = new System.Windows.Forms.ComboBox();
			label21 = new System.Windows.Forms.Label();
			label20 = new System.Windows.Forms.Label();
			label19 = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
			button2 = new System.Windows.Forms.Button();
			reportViewer3 = new Microsoft.Reporting.WinForms.ReportViewer();
			button5 = new System.Windows.Forms.Button();
			button4 = new System.Windows.Forms.Button();
			button3 = new System.Windows.Forms.Button();
			label5 = new System.Windows.Forms.Label();
			label4 = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			label6 = new System.Windows.Forms.Label();
			reportViewer4 = new Microsoft.Reporting.WinForms.ReportViewer();
			((System.ComponentModel.ISupportInitialize)VW_ALL_DONE_REPORTSBindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize)db_a7f3af_hrdataDataSet9).BeginInit();
			SuspendLayout();
			VW_ALL_DONE_REPORTSBindingSource.DataMember = "VW_ALL_DONE_REPORTS";
			VW_ALL_DONE_REPORTSBindingSource.DataSource = db_a7f3af_hrdataDataSet9;
			db_a7f3af_hrdataDataSet9.DataSetName = "db_a7f3af_hrdataDataSet9";
			db_a7f3af_hrdataDataSet9.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			VW_ALL_DONE_REPORTSTableAdapter.ClearBeforeFill = true;
			reportDataSource.Name = "DataSettrial";
			reportDataSource.Value = VW_ALL_DONE_REPORTSBindingSource;
			reportViewer2.LocalReport.DataSources.Add(reportDataSource);
			reportViewer2.LocalReport.ReportEmbeddedResource = "HR_Sysytem.Report12.rdlc";
			reportViewer2.Location = new System.Drawing.Point(9, 78);
			reportViewer2.Margin = new System.Windows.Forms.Padding(0);
			reportViewer2.Name = "reportViewer2";
			reportViewer2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			reportViewer2.Size = new System.Drawing.Size(102, 433);
			reportViewer2.TabIndex = 1;
			reportViewer2.Visible = false;
			button1.Location = new System.Drawing.Point(444, 30);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(122, 23);
			button1.TabIndex = 2;
			button1.Text = "طباعة التقرير رقمى";
			button1.UseVisualStyleBackColor = true;
			button1.Click += button1_Click;
			textBox1.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			textBox1.ForeColor = System.Drawing.SystemColors.MenuBar;
			textBox1.Location = new System.Drawing.Point(1076, 202);
			textBox1.Name = "textBox1";
			textBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			textBox1.Size = new System.Drawing.Size(269, 20);
			textBox1.TabIndex = 3;
			textBox1.Text = "ادارة تخطيط الموارد البشرية";
			textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			textBox1.Visible = false;
			textBox1.TextChanged += textBox1_TextChanged;
			button9.BackColor = System.Drawing.Color.Transparent;
			button9.BackgroundImage = HR_Sysytem.Properties.Resources.kuba_arrow_button_set_1;
			button9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			button9.Location = new System.Drawing.Point(808, 25);
			button9.Name = "button9";
			button9.Size = new System.Drawing.Size(36, 32);
			button9.TabIndex = 248;
			button9.UseVisualStyleBackColor = false;
			button9.Visible = false;
			button9.Click += button9_Click;
			button7.BackColor = System.Drawing.Color.Transparent;
			button7.BackgroundImage = HR_Sysytem.Properties.Resources.kuba_arrow_button_set_1;
			button7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			button7.Location = new System.Drawing.Point(1085, 25);
			button7.Name = "button7";
			button7.Size = new System.Drawing.Size(36, 32);
			button7.TabIndex = 247;
			button7.UseVisualStyleBackColor = false;
			button7.Click += button7_Click;
			comboBox3.FormattingEnabled = true;
			comboBox3.Location = new System.Drawing.Point(572, 31);
			comboBox3.Name = "comboBox3";
			comboBox3.Size = new System.Drawing.Size(232, 21);
			comboBox3.TabIndex = 246;
			comboBox3.Visible = false;
			comboBox3.SelectedIndexChanged += comboBox3_SelectedIndexChanged;
			comboBox2.FormattingEnabled = true;
			comboBox2.Location = new System.Drawing.Point(852, 31);
			comboBox2.Name = "comboBox2";
			comboBox2.Size = new System.Drawing.Size(229, 21);
			comboBox2.TabIndex = 245;
			comboBox2.Visible = false;
			comboBox1.FormattingEnabled = true;
			comboBox1.Location = new System.Drawing.Point(1127, 31);
			comboBox1.Name = "comboBox1";
			comboBox1.Size = new System.Drawing.Size(229, 21);
			comboBox1.TabIndex = 244;
			label21.AutoSize = true;
			label21.BackColor = System.Drawing.Color.Transparent;
			label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label21.ForeColor = System.Drawing.Color.White;
			label21.Location = new System.Drawing.Point(673, 9);
			label21.Name = "label21";
			label21.Size = new System.Drawing.Size(35, 13);
			label21.TabIndex = 242;
			label21.Text = "إدارة";
			label21.Visible = false;
			label20.AutoSize = true;
			label20.BackColor = System.Drawing.Color.Transparent;
			label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label20.ForeColor = System.Drawing.Color.White;
			label20.Location = new System.Drawing.Point(954, 9);
			label20.Name = "label20";
			label20.Size = new System.Drawing.Size(64, 13);
			label20.TabIndex = 243;
			label20.Text = "إدارة عامة";
			label20.Visible = false;
			label19.AutoSize = true;
			label19.BackColor = System.Drawing.Color.Transparent;
			label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label19.ForeColor = System.Drawing.Color.White;
			label19.Location = new System.Drawing.Point(1255, 9);
			label19.Name = "label19";
			label19.Size = new System.Drawing.Size(35, 13);
			label19.TabIndex = 241;
			label19.Text = "قطاع";
			label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label1.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
			label1.Location = new System.Drawing.Point(1076, 113);
			label1.Name = "label1";
			label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			label1.Size = new System.Drawing.Size(269, 23);
			label1.TabIndex = 250;
			label1.Text = "label1";
			label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			label1.Visible = false;
			label1.Click += label1_Click;
			label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label2.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
			label2.Location = new System.Drawing.Point(1076, 152);
			label2.Name = "label2";
			label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			label2.Size = new System.Drawing.Size(269, 23);
			label2.TabIndex = 250;
			label2.Text = "label1";
			label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			label2.Visible = false;
			label2.Click += label1_Click;
			reportDataSource2.Name = "DataSettrial";
			reportDataSource2.Value = VW_ALL_DONE_REPORTSBindingSource;
			reportViewer1.LocalReport.DataSources.Add(reportDataSource2);
			reportViewer1.LocalReport.ReportEmbeddedResource = "HR_Sysytem.Report12.rdlc";
			reportViewer1.Location = new System.Drawing.Point(212, 78);
			reportViewer1.Name = "reportViewer1";
			reportViewer1.Size = new System.Drawing.Size(761, 635);
			reportViewer1.TabIndex = 251;
			button2.BackColor = System.Drawing.Color.Aqua;
			button2.Location = new System.Drawing.Point(336, 31);
			button2.Name = "button2";
			button2.Size = new System.Drawing.Size(92, 23);
			button2.TabIndex = 252;
			button2.Text = "طباعة الشهادات";
			button2.UseVisualStyleBackColor = false;
			button2.Click += button2_Click;
			reportDataSource3.Name = "DataSettrial";
			reportDataSource3.Value = VW_ALL_DONE_REPORTSBindingSource;
			reportViewer3.LocalReport.DataSources.Add(reportDataSource3);
			reportViewer3.LocalReport.ReportEmbeddedResource = "HR_Sysytem.cert_mang.rdlc";
			reportViewer3.Location = new System.Drawing.Point(212, 90);
			reportViewer3.Name = "reportViewer3";
			reportViewer3.Size = new System.Drawing.Size(761, 635);
			reportViewer3.TabIndex = 253;
			reportViewer3.Visible = false;
			button5.BackColor = System.Drawing.Color.LightCoral;
			button5.Location = new System.Drawing.Point(20, 29);
			button5.Name = "button5";
			button5.Size = new System.Drawing.Size(68, 23);
			button5.TabIndex = 276;
			button5.Text = "طباعة الشهادات";
			button5.UseVisualStyleBackColor = false;
			button4.BackColor = System.Drawing.Color.SandyBrown;
			button4.Location = new System.Drawing.Point(121, 29);
			button4.Name = "button4";
			button4.Size = new System.Drawing.Size(88, 23);
			button4.TabIndex = 275;
			button4.Text = "طباعة الشهادات";
			button4.UseVisualStyleBackColor = false;
			button3.BackColor = System.Drawing.Color.PaleGreen;
			button3.Location = new System.Drawing.Point(231, 29);
			button3.Name = "button3";
			button3.Size = new System.Drawing.Size(88, 23);
			button3.TabIndex = 274;
			button3.Text = "طباعة الشهادات";
			button3.UseVisualStyleBackColor = false;
			button3.Click += button3_Click;
			label5.AutoSize = true;
			label5.ForeColor = System.Drawing.SystemColors.Control;
			label5.Location = new System.Drawing.Point(33, 9);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(35, 13);
			label5.TabIndex = 270;
			label5.Text = "ضعيف";
			label4.AutoSize = true;
			label4.ForeColor = System.Drawing.SystemColors.Control;
			label4.Location = new System.Drawing.Point(154, 9);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(26, 13);
			label4.TabIndex = 271;
			label4.Text = "جيد ";
			label3.AutoSize = true;
			label3.ForeColor = System.Drawing.SystemColors.Control;
			label3.Location = new System.Drawing.Point(253, 9);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(41, 13);
			label3.TabIndex = 272;
			label3.Text = "جيد جدا";
			label6.AutoSize = true;
			label6.ForeColor = System.Drawing.SystemColors.Control;
			label6.Location = new System.Drawing.Point(370, 9);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(32, 13);
			label6.TabIndex = 273;
			label6.Text = "امتياز";
			reportDataSource4.Name = "DataSettrial";
			reportDataSource4.Value = VW_ALL_DONE_REPORTSBindingSource;
			reportViewer4.LocalReport.DataSources.Add(reportDataSource4);
			reportViewer4.LocalReport.ReportEmbeddedResource = "HR_Sysytem.cert_mang_vg.rdlc";
			reportViewer4.Location = new System.Drawing.Point(212, 124);
			reportViewer4.Name = "reportViewer4";
			reportViewer4.Size = new System.Drawing.Size(752, 407);
			reportViewer4.TabIndex = 277;
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.SteelBlue;
			base.ClientSize = new System.Drawing.Size(1370, 749);
			base.Controls.Add(reportViewer4);
			base.Controls.Add(button5);
			base.Controls.Add(button4);
			base.Controls.Add(button3);
			base.Controls.Add(label5);
			base.Controls.Add(label4);
			base.Controls.Add(label3);
			base.Controls.Add(label6);
			base.Controls.Add(reportViewer3);
			base.Controls.Add(button2);
			base.Controls.Add(reportViewer1);
			base.Controls.Add(label2);
			base.Controls.Add(label1);
			base.Controls.Add(button9);
			base.Controls.Add(button7);
			base.Controls.Add(comboBox3);
			base.Controls.Add(comboBox2);
			base.Controls.Add(comboBox1);
			base.Controls.Add(label21);
			base.Controls.Add(label20);
			base.Controls.Add(label19);
			base.Controls.Add(textBox1);
			base.Controls.Add(button1);
			base.Controls.Add(reportViewer2);
			base.Name = "All_Done_Reports_print";
			Text = "All_Done_Reports_print";
			base.Load += new System.EventHandler(All_Done_Reports_print_Load);
			((System.ComponentModel.ISupportInitialize)VW_ALL_DONE_REPORTSBindingSource).EndInit();
			((System.ComponentModel.ISupportInitialize)db_a7f3af_hrdataDataSet9).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
