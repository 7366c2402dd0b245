/*
 * Loads two XML databases of per-country operator settings, one for MMS and one for SMTP, into
 * static lists of country objects. Each list is shown as a two-level tree, with country root nodes
 * and operator child nodes, and the user edits it in place. Clicking a node records the selected
 * country, operator and node in fields. The TextChanged handlers then write each edit straight
 * into that selected object and, for names, into the node text as well. Context menus add and
 * remove countries and operators in both list and tree, and the save buttons rewrite a whole file
 * from its sorted list through XmlRW.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace MMSCONFIG
{
  public class FormModifyData : Form
  {
    /// <summary>
    /// Static, so the loaded MMS countries outlive a form instance; ReadMmsXmlFile clears and
    /// refills it on each load, and the tree, the click lookups and the save path all read from it.
    /// </summary>
    private static List<MmscCounturyData> listCountry = new List<MmscCounturyData>();
    private static List<SmtpCounturyData> listSmtpCountry = new List<SmtpCounturyData>();
    /// <summary>
    /// Owns the two context menus, which are created with this container, so Dispose releases them.
    /// </summary>
    private IContainer components;
    private TreeView tvMms;
    private Label label1;
    private TextBox mmsTbCountryName;
    private TextBox mmsTbOperatorName;
    private Label label2;
    private TextBox mmsTbOperatorApn;
    private Label label3;
    private TextBox mmsTbOperatorMmsc;
    private Label label4;
    private TextBox mmsTbOperatorIp;
    private Label label5;
    private TextBox mmsTbOperatorPort;
    private Label label6;
    private TextBox mmsTbOperatorUser;
    private Label label7;
    private TextBox mmsTbOperatorPassword;
    private Label label8;
    private GroupBox groupBox1;
    private GroupBox groupBox2;
    private TextBox smtpTbOperatorEmailPassword;
    private Label label17;
    private Label label9;
    private TextBox smtpTbOperatorEmail;
    private TextBox smtpTbCountryName;
    private Label label10;
    private Label label11;
    private TextBox smtpTbOperatorPort;
    private TextBox smtpTbOperatorName;
    private Label label12;
    private Label label13;
    private TextBox smtpTbOperatorServer;
    private TextBox smtpTbOperatorApn;
    private Label label14;
    private Label label15;
    private TextBox smtpTbOperatorPassword;
    private TextBox smtpTbOperatorAccount;
    private Label label16;
    private TreeView tvSmtp;
    private ContextMenuStrip contextMenuMms;
    private ToolStripMenuItem mmsAddCountry;
    private ToolStripMenuItem mmsDeleteCountry;
    private ToolStripMenuItem mmsAddOperator;
    private ToolStripMenuItem mmsDeleteOperator;
    private ContextMenuStrip contextMenuSmtp;
    private ToolStripMenuItem smtpAddCountry;
    private ToolStripMenuItem smtpDeleteCountry;
    private ToolStripMenuItem smtpAddOperator;
    private ToolStripMenuItem smtpDeleteOperator;
    private Button btSaveToMms;
    private Button btSaveToSmtp;
    /// <summary>
    /// MMS country selected by a root click, or the parent country of a clicked operator; null
    /// right after Add Country or Delete Country, or when no list entry has the node's text.
    /// </summary>
    private static MmscCounturyData mmsCountry;
    /// <summary>
    /// Operator whose fields the MMS text boxes edit; while it is null every MMS field TextChanged
    /// handler returns without writing.
    /// </summary>
    private static MmscOperatorData mmsOperator;
    private static string mmsOpName;
    /// <summary>
    /// Tree node the MMS handlers rename or remove; a node with no Parent is a country, a node with
    /// a Parent is an operator.
    /// </summary>
    private TreeNode mmsNode;
    /// <summary>
    /// SMTP counterparts of the MMS selection fields, kept separately so each tree has its own
    /// selection.
    /// </summary>
    private static SmtpCounturyData smtpCountry;
    private static SmtpOperatorData smtpOperator;
    private static string smtpOpName;
    private TreeNode smtpNode;

    /// <summary>
    /// Disposes the designer container only on explicit disposal, then lets the base Form dispose
    /// its controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out the MMS tree on the left, the MMS group above the SMTP group in the middle, the
    /// SMTP tree on the right and the two save buttons between the groups. Every edit box starts
    /// disabled, so nothing can be typed until a node is clicked. MaxLength caps names and the MMS
    /// IP at 16 characters, the MMS port at 8 and the other fields at 48. The event wiring here is
    /// the only thing connecting the handlers below to the controls.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (FormModifyData));
      this.tvMms = new System.Windows.Forms.TreeView();
      this.contextMenuMms = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.mmsAddCountry = new System.Windows.Forms.ToolStripMenuItem();
      this.mmsDeleteCountry = new System.Windows.Forms.ToolStripMenuItem();
      this.mmsAddOperator = new System.Windows.Forms.ToolStripMenuItem();
      this.mmsDeleteOperator = new System.Windows.Forms.ToolStripMenuItem();
      this.label1 = new System.Windows.Forms.Label();
      this.mmsTbCountryName = new System.Windows.Forms.TextBox();
      this.mmsTbOperatorName = new System.Windows.Forms.TextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.mmsTbOperatorApn = new System.Windows.Forms.TextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.mmsTbOperatorMmsc = new System.Windows.Forms.TextBox();
      this.label4 = new System.Windows.Forms.Label();
      this.mmsTbOperatorIp = new System.Windows.Forms.TextBox();
      this.label5 = new System.Windows.Forms.Label();
      this.mmsTbOperatorPort = new System.Windows.Forms.TextBox();
      this.label6 = new System.Windows.Forms.Label();
      this.mmsTbOperatorUser = new System.Windows.Forms.TextBox();
      this.label7 = new System.Windows.Forms.Label();
      this.mmsTbOperatorPassword = new System.Windows.Forms.TextBox();
      this.label8 = new System.Windows.Forms.Label();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.smtpTbOperatorEmailPassword = new System.Windows.Forms.TextBox();
      this.label17 = new System.Windows.Forms.Label();
      this.label9 = new System.Windows.Forms.Label();
      this.smtpTbOperatorEmail = new System.Windows.Forms.TextBox();
      this.smtpTbCountryName = new System.Windows.Forms.TextBox();
      this.label10 = new System.Windows.Forms.Label();
      this.label11 = new System.Windows.Forms.Label();
      this.smtpTbOperatorPort = new System.Windows.Forms.TextBox();
      this.smtpTbOperatorName = new System.Windows.Forms.TextBox();
      this.label12 = new System.Windows.Forms.Label();
      this.label13 = new System.Windows.Forms.Label();
      this.smtpTbOperatorServer = new System.Windows.Forms.TextBox();
      this.smtpTbOperatorApn = new System.Windows.Forms.TextBox();
      this.label14 = new System.Windows.Forms.Label();
      this.label15 = new System.Windows.Forms.Label();
      this.smtpTbOperatorPassword = new System.Windows.Forms.TextBox();
      this.smtpTbOperatorAccount = new System.Windows.Forms.TextBox();
      this.label16 = new System.Windows.Forms.Label();
      this.tvSmtp = new System.Windows.Forms.TreeView();
      this.contextMenuSmtp = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.smtpAddCountry = new System.Windows.Forms.ToolStripMenuItem();
      this.smtpDeleteCountry = new System.Windows.Forms.ToolStripMenuItem();
      this.smtpAddOperator = new System.Windows.Forms.ToolStripMenuItem();
      this.smtpDeleteOperator = new System.Windows.Forms.ToolStripMenuItem();
      this.btSaveToMms = new System.Windows.Forms.Button();
      this.btSaveToSmtp = new System.Windows.Forms.Button();
      this.contextMenuMms.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.contextMenuSmtp.SuspendLayout();
      this.SuspendLayout();
      this.tvMms.ContextMenuStrip = this.contextMenuMms;
      this.tvMms.Location = new System.Drawing.Point(16, 2);
      this.tvMms.Margin = new System.Windows.Forms.Padding(4);
      this.tvMms.Name = "tvMms";
      this.tvMms.Size = new System.Drawing.Size(257, 651);
      this.tvMms.TabIndex = 0;
      this.tvMms.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvMms_NodeMouseClick);
      this.contextMenuMms.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
      {
        this.mmsAddCountry,
        this.mmsDeleteCountry,
        this.mmsAddOperator,
        this.mmsDeleteOperator
      });
      this.contextMenuMms.Name = "contextMenuMms";
      this.contextMenuMms.Size = new System.Drawing.Size(172, 92);
      this.mmsAddCountry.Name = "mmsAddCountry";
      this.mmsAddCountry.Size = new System.Drawing.Size(171, 22);
      this.mmsAddCountry.Text = "Add Country";
      this.mmsAddCountry.Click += new System.EventHandler(this.mmsAddCountry_Click);
      this.mmsDeleteCountry.Name = "mmsDeleteCountry";
      this.mmsDeleteCountry.Size = new System.Drawing.Size(171, 22);
      this.mmsDeleteCountry.Text = "Delete Country";
      this.mmsDeleteCountry.Click += new System.EventHandler(this.mmsDeleteCountry_Click);
      this.mmsAddOperator.Name = "mmsAddOperator";
      this.mmsAddOperator.Size = new System.Drawing.Size(171, 22);
      this.mmsAddOperator.Text = "Add Operator";
      this.mmsAddOperator.Click += new System.EventHandler(this.mmsAddOperator_Click);
      this.mmsDeleteOperator.Name = "mmsDeleteOperator";
      this.mmsDeleteOperator.Size = new System.Drawing.Size(171, 22);
      this.mmsDeleteOperator.Text = "Delete Operator";
      this.mmsDeleteOperator.Click += new System.EventHandler(this.mmsDeleteOperator_Click);
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(20, 30);
      this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(94, 16);
      this.label1.TabIndex = 1;
      this.label1.Text = "Country Name:";
      this.mmsTbCountryName.Enabled = false;
      this.mmsTbCountryName.Location = new System.Drawing.Point(178, 26);
      this.mmsTbCountryName.Margin = new System.Windows.Forms.Padding(4);
      this.mmsTbCountryName.MaxLength = 16;
      this.mmsTbCountryName.Name = "mmsTbCountryName";
      this.mmsTbCountryName.Size = new System.Drawing.Size(241, 24);
      this.mmsTbCountryName.TabIndex = 2;
      this.mmsTbCountryName.TextChanged += new System.EventHandler(this.mmsTbCountryName_TextChanged);
      this.mmsTbOperatorName.Enabled = false;
      this.mmsTbOperatorName.Location = new System.Drawing.Point(178, 58);
      this.mmsTbOperatorName.Margin = new System.Windows.Forms.Padding(4);
      this.mmsTbOperatorName.MaxLength = 16;
      this.mmsTbOperatorName.Name = "mmsTbOperatorName";
      this.mmsTbOperatorName.Size = new System.Drawing.Size(241, 24);
      this.mmsTbOperatorName.TabIndex = 4;
      this.mmsTbOperatorName.TextChanged += new System.EventHandler(this.mmsTbOperatorName_TextChanged);
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(20, 62);
      this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(98, 16);
      this.label2.TabIndex = 3;
      this.label2.Text = "Operator Name:";
      this.mmsTbOperatorApn.Enabled = false;
      this.mmsTbOperatorApn.Location = new System.Drawing.Point(178, 90);
      this.mmsTbOperatorApn.Margin = new System.Windows.Forms.Padding(4);
      this.mmsTbOperatorApn.MaxLength = 48;
      this.mmsTbOperatorApn.Name = "mmsTbOperatorApn";
      this.mmsTbOperatorApn.Size = new System.Drawing.Size(241, 24);
      this.mmsTbOperatorApn.TabIndex = 6;
      this.mmsTbOperatorApn.TextChanged += new System.EventHandler(this.mmsTbOperatorApn_TextChanged);
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(20, 94);
      this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(91, 16);
      this.label3.TabIndex = 5;
      this.label3.Text = "Operator APN:";
      this.mmsTbOperatorMmsc.Enabled = false;
      this.mmsTbOperatorMmsc.Location = new System.Drawing.Point(178, 122);
      this.mmsTbOperatorMmsc.Margin = new System.Windows.Forms.Padding(4);
      this.mmsTbOperatorMmsc.MaxLength = 48;
      this.mmsTbOperatorMmsc.Name = "mmsTbOperatorMmsc";
      this.mmsTbOperatorMmsc.Size = new System.Drawing.Size(241, 24);
      this.mmsTbOperatorMmsc.TabIndex = 8;
      this.mmsTbOperatorMmsc.TextChanged += new System.EventHandler(this.mmsTbOperatorMmsc_TextChanged);
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(20, 126);
      this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(106, 16);
      this.label4.TabIndex = 7;
      this.label4.Text = "Operator MMSC:";
      this.mmsTbOperatorIp.Enabled = false;
      this.mmsTbOperatorIp.Location = new System.Drawing.Point(178, 154);
      this.mmsTbOperatorIp.Margin = new System.Windows.Forms.Padding(4);
      this.mmsTbOperatorIp.MaxLength = 16;
      this.mmsTbOperatorIp.Name = "mmsTbOperatorIp";
      this.mmsTbOperatorIp.Size = new System.Drawing.Size(241, 24);
      this.mmsTbOperatorIp.TabIndex = 10;
      this.mmsTbOperatorIp.TextChanged += new System.EventHandler(this.mmsTbOperatorIp_TextChanged);
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(20, 158);
      this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(78, 16);
      this.label5.TabIndex = 9;
      this.label5.Text = "Operator IP:";
      this.mmsTbOperatorPort.Enabled = false;
      this.mmsTbOperatorPort.Location = new System.Drawing.Point(178, 186);
      this.mmsTbOperatorPort.Margin = new System.Windows.Forms.Padding(4);
      this.mmsTbOperatorPort.MaxLength = 8;
      this.mmsTbOperatorPort.Name = "mmsTbOperatorPort";
      this.mmsTbOperatorPort.Size = new System.Drawing.Size(241, 24);
      this.mmsTbOperatorPort.TabIndex = 12;
      this.mmsTbOperatorPort.TextChanged += new System.EventHandler(this.mmsTbOperatorPort_TextChanged);
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(20, 190);
      this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(89, 16);
      this.label6.TabIndex = 11;
      this.label6.Text = "Operator Port:";
      this.mmsTbOperatorUser.Enabled = false;
      this.mmsTbOperatorUser.Location = new System.Drawing.Point(178, 218);
      this.mmsTbOperatorUser.Margin = new System.Windows.Forms.Padding(4);
      this.mmsTbOperatorUser.MaxLength = 48;
      this.mmsTbOperatorUser.Name = "mmsTbOperatorUser";
      this.mmsTbOperatorUser.Size = new System.Drawing.Size(241, 24);
      this.mmsTbOperatorUser.TabIndex = 14;
      this.mmsTbOperatorUser.TextChanged += new System.EventHandler(this.mmsTbOperatorUser_TextChanged);
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point(20, 222);
      this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(91, 16);
      this.label7.TabIndex = 13;
      this.label7.Text = "Operator User:";
      this.mmsTbOperatorPassword.Enabled = false;
      this.mmsTbOperatorPassword.Location = new System.Drawing.Point(178, 250);
      this.mmsTbOperatorPassword.Margin = new System.Windows.Forms.Padding(4);
      this.mmsTbOperatorPassword.MaxLength = 48;
      this.mmsTbOperatorPassword.Name = "mmsTbOperatorPassword";
      this.mmsTbOperatorPassword.Size = new System.Drawing.Size(241, 24);
      this.mmsTbOperatorPassword.TabIndex = 16;
      this.mmsTbOperatorPassword.TextChanged += new System.EventHandler(this.mmsTbOperatorPassword_TextChanged);
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point(20, 254);
      this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(121, 16);
      this.label8.TabIndex = 15;
      this.label8.Text = "Operator Password:";
      this.groupBox1.Controls.Add(this.label1);
      this.groupBox1.Controls.Add(this.mmsTbOperatorPassword);
      this.groupBox1.Controls.Add(this.mmsTbCountryName);
      this.groupBox1.Controls.Add(this.label8);
      this.groupBox1.Controls.Add(this.label2);
      this.groupBox1.Controls.Add(this.mmsTbOperatorUser);
      this.groupBox1.Controls.Add(this.mmsTbOperatorName);
      this.groupBox1.Controls.Add(this.label7);
      this.groupBox1.Controls.Add(this.label3);
      this.groupBox1.Controls.Add(this.mmsTbOperatorPort);
      this.groupBox1.Controls.Add(this.mmsTbOperatorApn);
      this.groupBox1.Controls.Add(this.label6);
      this.groupBox1.Controls.Add(this.label4);
      this.groupBox1.Controls.Add(this.mmsTbOperatorIp);
      this.groupBox1.Controls.Add(this.mmsTbOperatorMmsc);
      this.groupBox1.Controls.Add(this.label5);
      this.groupBox1.Location = new System.Drawing.Point(280, 2);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(440, 291);
      this.groupBox1.TabIndex = 17;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "MMS Setting";
      this.groupBox2.Controls.Add(this.smtpTbOperatorEmailPassword);
      this.groupBox2.Controls.Add(this.label17);
      this.groupBox2.Controls.Add(this.label9);
      this.groupBox2.Controls.Add(this.smtpTbOperatorEmail);
      this.groupBox2.Controls.Add(this.smtpTbCountryName);
      this.groupBox2.Controls.Add(this.label10);
      this.groupBox2.Controls.Add(this.label11);
      this.groupBox2.Controls.Add(this.smtpTbOperatorPort);
      this.groupBox2.Controls.Add(this.smtpTbOperatorName);
      this.groupBox2.Controls.Add(this.label12);
      this.groupBox2.Controls.Add(this.label13);
      this.groupBox2.Controls.Add(this.smtpTbOperatorServer);
      this.groupBox2.Controls.Add(this.smtpTbOperatorApn);
      this.groupBox2.Controls.Add(this.label14);
      this.groupBox2.Controls.Add(this.label15);
      this.groupBox2.Controls.Add(this.smtpTbOperatorPassword);
      this.groupBox2.Controls.Add(this.smtpTbOperatorAccount);
      this.groupBox2.Controls.Add(this.label16);
      this.groupBox2.Location = new System.Drawing.Point(280, 335);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(440, 318);
      this.groupBox2.TabIndex = 18;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "SMTP Setting";
      this.smtpTbOperatorEmailPassword.Enabled = false;
      this.smtpTbOperatorEmailPassword.Location = new System.Drawing.Point(178, 283);
      this.smtpTbOperatorEmailPassword.Margin = new System.Windows.Forms.Padding(4);
      this.smtpTbOperatorEmailPassword.MaxLength = 48;
      this.smtpTbOperatorEmailPassword.Name = "smtpTbOperatorEmailPassword";
      this.smtpTbOperatorEmailPassword.Size = new System.Drawing.Size(241, 24);
      this.smtpTbOperatorEmailPassword.TabIndex = 18;
      this.smtpTbOperatorEmailPassword.TextChanged += new System.EventHandler(this.smtpTbOperatorEmailPassword_TextChanged);
      this.label17.AutoSize = true;
      this.label17.Location = new System.Drawing.Point(20, 287);
      this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label17.Name = "label17";
      this.label17.Size = new System.Drawing.Size(152, 16);
      this.label17.TabIndex = 17;
      this.label17.Text = "Operator EmailPassword:";
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point(20, 30);
      this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(94, 16);
      this.label9.TabIndex = 1;
      this.label9.Text = "Country Name:";
      this.smtpTbOperatorEmail.Enabled = false;
      this.smtpTbOperatorEmail.Location = new System.Drawing.Point(178, 250);
      this.smtpTbOperatorEmail.Margin = new System.Windows.Forms.Padding(4);
      this.smtpTbOperatorEmail.MaxLength = 48;
      this.smtpTbOperatorEmail.Name = "smtpTbOperatorEmail";
      this.smtpTbOperatorEmail.Size = new System.Drawing.Size(241, 24);
      this.smtpTbOperatorEmail.TabIndex = 16;
      this.smtpTbOperatorEmail.TextChanged += new System.EventHandler(this.smtpTbOperatorEmail_TextChanged);
      this.smtpTbCountryName.Enabled = false;
      this.smtpTbCountryName.Location = new System.Drawing.Point(178, 26);
      this.smtpTbCountryName.Margin = new System.Windows.Forms.Padding(4);
      this.smtpTbCountryName.MaxLength = 16;
      this.smtpTbCountryName.Name = "smtpTbCountryName";
      this.smtpTbCountryName.Size = new System.Drawing.Size(241, 24);
      this.smtpTbCountryName.TabIndex = 2;
      this.smtpTbCountryName.TextChanged += new System.EventHandler(this.smtpTbCountryName_TextChanged);
      this.label10.AutoSize = true;
      this.label10.Location = new System.Drawing.Point(20, 254);
      this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(96, 16);
      this.label10.TabIndex = 15;
      this.label10.Text = "Operator Email:";
      this.label11.AutoSize = true;
      this.label11.Location = new System.Drawing.Point(20, 62);
      this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(98, 16);
      this.label11.TabIndex = 3;
      this.label11.Text = "Operator Name:";
      this.smtpTbOperatorPort.Enabled = false;
      this.smtpTbOperatorPort.Location = new System.Drawing.Point(178, 218);
      this.smtpTbOperatorPort.Margin = new System.Windows.Forms.Padding(4);
      this.smtpTbOperatorPort.MaxLength = 48;
      this.smtpTbOperatorPort.Name = "smtpTbOperatorPort";
      this.smtpTbOperatorPort.Size = new System.Drawing.Size(241, 24);
      this.smtpTbOperatorPort.TabIndex = 14;
      this.smtpTbOperatorPort.TextChanged += new System.EventHandler(this.smtpTbOperatorPort_TextChanged);
      this.smtpTbOperatorName.Enabled = false;
      this.smtpTbOperatorName.Location = new System.Drawing.Point(178, 58);
      this.smtpTbOperatorName.Margin = new System.Windows.Forms.Padding(4);
      this.smtpTbOperatorName.MaxLength = 16;
      this.smtpTbOperatorName.Name = "smtpTbOperatorName";
      this.smtpTbOperatorName.Size = new System.Drawing.Size(241, 24);
      this.smtpTbOperatorName.TabIndex = 4;
      this.smtpTbOperatorName.TextChanged += new System.EventHandler(this.smtpTbOperatorName_TextChanged);
      this.label12.AutoSize = true;
      this.label12.Location = new System.Drawing.Point(20, 222);
      this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(89, 16);
      this.label12.TabIndex = 13;
      this.label12.Text = "Operator Port:";
      this.label13.AutoSize = true;
      this.label13.Location = new System.Drawing.Point(20, 94);
      this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label13.Name = "label13";
      this.label13.Size = new System.Drawing.Size(91, 16);
      this.label13.TabIndex = 5;
      this.label13.Text = "Operator APN:";
      this.smtpTbOperatorServer.Enabled = false;
      this.smtpTbOperatorServer.Location = new System.Drawing.Point(178, 186);
      this.smtpTbOperatorServer.Margin = new System.Windows.Forms.Padding(4);
      this.smtpTbOperatorServer.MaxLength = 48;
      this.smtpTbOperatorServer.Name = "smtpTbOperatorServer";
      this.smtpTbOperatorServer.Size = new System.Drawing.Size(241, 24);
      this.smtpTbOperatorServer.TabIndex = 12;
      this.smtpTbOperatorServer.TextChanged += new System.EventHandler(this.smtpTbOperatorServer_TextChanged);
      this.smtpTbOperatorApn.Enabled = false;
      this.smtpTbOperatorApn.Location = new System.Drawing.Point(178, 90);
      this.smtpTbOperatorApn.Margin = new System.Windows.Forms.Padding(4);
      this.smtpTbOperatorApn.MaxLength = 48;
      this.smtpTbOperatorApn.Name = "smtpTbOperatorApn";
      this.smtpTbOperatorApn.Size = new System.Drawing.Size(241, 24);
      this.smtpTbOperatorApn.TabIndex = 6;
      this.smtpTbOperatorApn.TextChanged += new System.EventHandler(this.smtpTbOperatorApn_TextChanged);
      this.label14.AutoSize = true;
      this.label14.Location = new System.Drawing.Point(20, 190);
      this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label14.Name = "label14";
      this.label14.Size = new System.Drawing.Size(102, 16);
      this.label14.TabIndex = 11;
      this.label14.Text = "Operator Server:";
      this.label15.AutoSize = true;
      this.label15.Location = new System.Drawing.Point(20, 126);
      this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label15.Name = "label15";
      this.label15.Size = new System.Drawing.Size(105, 16);
      this.label15.TabIndex = 7;
      this.label15.Text = "Operator Acount:";
      this.smtpTbOperatorPassword.Enabled = false;
      this.smtpTbOperatorPassword.Location = new System.Drawing.Point(178, 154);
      this.smtpTbOperatorPassword.Margin = new System.Windows.Forms.Padding(4);
      this.smtpTbOperatorPassword.MaxLength = 48;
      this.smtpTbOperatorPassword.Name = "smtpTbOperatorPassword";
      this.smtpTbOperatorPassword.Size = new System.Drawing.Size(241, 24);
      this.smtpTbOperatorPassword.TabIndex = 10;
      this.smtpTbOperatorPassword.TextChanged += new System.EventHandler(this.smtpTbOperatorPassword_TextChanged);
      this.smtpTbOperatorAccount.Enabled = false;
      this.smtpTbOperatorAccount.Location = new System.Drawing.Point(178, 122);
      this.smtpTbOperatorAccount.Margin = new System.Windows.Forms.Padding(4);
      this.smtpTbOperatorAccount.MaxLength = 48;
      this.smtpTbOperatorAccount.Name = "smtpTbOperatorAccount";
      this.smtpTbOperatorAccount.Size = new System.Drawing.Size(241, 24);
      this.smtpTbOperatorAccount.TabIndex = 8;
      this.smtpTbOperatorAccount.TextChanged += new System.EventHandler(this.smtpTbOperatorAccount_TextChanged);
      this.label16.AutoSize = true;
      this.label16.Location = new System.Drawing.Point(20, 158);
      this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label16.Name = "label16";
      this.label16.Size = new System.Drawing.Size(121, 16);
      this.label16.TabIndex = 9;
      this.label16.Text = "Operator Password:";
      this.tvSmtp.ContextMenuStrip = this.contextMenuSmtp;
      this.tvSmtp.Location = new System.Drawing.Point(738, 2);
      this.tvSmtp.Margin = new System.Windows.Forms.Padding(4);
      this.tvSmtp.Name = "tvSmtp";
      this.tvSmtp.Size = new System.Drawing.Size(257, 651);
      this.tvSmtp.TabIndex = 19;
      this.tvSmtp.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvSmtp_NodeMouseClick);
      this.contextMenuSmtp.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
      {
        this.smtpAddCountry,
        this.smtpDeleteCountry,
        this.smtpAddOperator,
        this.smtpDeleteOperator
      });
      this.contextMenuSmtp.Name = "contextMenuMms";
      this.contextMenuSmtp.Size = new System.Drawing.Size(172, 92);
      this.smtpAddCountry.Name = "smtpAddCountry";
      this.smtpAddCountry.Size = new System.Drawing.Size(171, 22);
      this.smtpAddCountry.Text = "Add Country";
      this.smtpAddCountry.Click += new System.EventHandler(this.smtpAddCountry_Click);
      this.smtpDeleteCountry.Name = "smtpDeleteCountry";
      this.smtpDeleteCountry.Size = new System.Drawing.Size(171, 22);
      this.smtpDeleteCountry.Text = "Delete Country";
      this.smtpDeleteCountry.Click += new System.EventHandler(this.smtpDeleteCountry_Click);
      this.smtpAddOperator.Name = "smtpAddOperator";
      this.smtpAddOperator.Size = new System.Drawing.Size(171, 22);
      this.smtpAddOperator.Text = "Add Operator";
      this.smtpAddOperator.Click += new System.EventHandler(this.smtpAddOperator_Click);
      this.smtpDeleteOperator.Name = "smtpDeleteOperator";
      this.smtpDeleteOperator.Size = new System.Drawing.Size(171, 22);
      this.smtpDeleteOperator.Text = "Delete Operator";
      this.smtpDeleteOperator.Click += new System.EventHandler(this.smtpDeleteOperator_Click);
      this.btSaveToMms.Location = new System.Drawing.Point(370, 300);
      this.btSaveToMms.Name = "btSaveToMms";
      this.btSaveToMms.Size = new System.Drawing.Size(113, 34);
      this.btSaveToMms.TabIndex = 21;
      this.btSaveToMms.Text = "Save Mms";
      this.btSaveToMms.UseVisualStyleBackColor = true;
      this.btSaveToMms.Click += new System.EventHandler(this.btSaveToMms_Click);
      this.btSaveToSmtp.Location = new System.Drawing.Point(564, 300);
      this.btSaveToSmtp.Name = "btSaveToSmtp";
      this.btSaveToSmtp.Size = new System.Drawing.Size(113, 34);
      this.btSaveToSmtp.TabIndex = 22;
      this.btSaveToSmtp.Text = "Save Smtp";
      this.btSaveToSmtp.UseVisualStyleBackColor = true;
      this.btSaveToSmtp.Click += new System.EventHandler(this.btSaveToSmtp_Click);
      this.AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1008, 665);
      this.Controls.Add(this.btSaveToSmtp);
      this.Controls.Add(this.tvSmtp);
      this.Controls.Add(this.groupBox2);
      this.Controls.Add(this.btSaveToMms);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.tvMms);
      this.Font = new System.Drawing.Font("Times New Roman", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.Icon = (Icon) resources.GetObject("$this.Icon");
      this.Margin = new System.Windows.Forms.Padding(4);
      this.Name = "FormModifyData";
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "Modify Data";
      this.Load += new System.EventHandler(this.FormModifyData_Load);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormModifyData_FormClosing);
      this.contextMenuMms.ResumeLayout(false);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.contextMenuSmtp.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    /// <summary>
    /// Only builds the controls; the files are read in the Load handler.
    /// </summary>
    public FormModifyData()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// Each file is read before its tree is shown, because the display methods return early on an
    /// empty list; the MMS and SMTP halves do not depend on each other.
    /// </summary>
    private void FormModifyData_Load(object sender, EventArgs e)
    {
      this.ReadMmsXmlFile();
      this.DisplayMmsInformation();
      this.ReadSmtpXmlFile();
      this.DisplaySmtpInformation();
    }

    /// <summary>
    /// Rebuilds the MMS tree from listCountry, with one root node per country and one child per
    /// operator labelled with its OperatorName, in list order.
    /// </summary>
    private void DisplayMmsInformation()
    {
      // An empty list leaves the existing nodes untouched rather than clearing the tree.
      if (listCountry.Count <= 0)
        return;
      this.tvMms.Nodes.Clear();
      foreach (MmscCounturyData mmscCounturyData in listCountry)
      {
        TreeNode node = new TreeNode();
        node.Text = mmscCounturyData.CountryName;
        for (int index = 0; index < mmscCounturyData.Count; ++index)
        {
          TreeNode treeNode = new TreeNode();
          treeNode.Text = mmscCounturyData.GetOperatorData(index).OperatorName.ToString();
          node.Nodes.Add(treeNode);
        }
        this.tvMms.Nodes.Add(node);
      }
    }

    /// <summary>
    /// SMTP counterpart of DisplayMmsInformation; operator nodes are labelled with the Operator
    /// property.
    /// </summary>
    private void DisplaySmtpInformation()
    {
      if (listSmtpCountry.Count <= 0)
        return;
      this.tvSmtp.Nodes.Clear();
      foreach (SmtpCounturyData smtpCounturyData in listSmtpCountry)
      {
        TreeNode node = new TreeNode();
        node.Text = smtpCounturyData.CountryName;
        for (int index = 0; index < smtpCounturyData.Count; ++index)
        {
          TreeNode treeNode = new TreeNode();
          treeNode.Text = smtpCounturyData.GetOperatorData(index).Operator.ToString();
          node.Nodes.Add(treeNode);
        }
        this.tvSmtp.Nodes.Add(node);
      }
    }

    /// <summary>
    /// Expects MMSDB.DB beside the executable, holding XML whose root has an Item element as its
    /// first child. Each Country child of Item carries the country name in its first attribute and
    /// contains one element per operator. Each operator's child elements are joined into a
    /// "$"-terminated string for MmscOperatorData, so fields A, B and C become "A$B$C$".
    /// </summary>
    private void ReadMmsXmlFile()
    {
      XmlDocument xmlDocument = new XmlDocument();
      // With no resolver, Load does not fetch external resources such as DTDs referenced by the
      // file.
      xmlDocument.XmlResolver = null;
      // Clearing first means a missing or unparsable file leaves the list empty.
      listCountry.Clear();
      string path = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName);
      try
      {
        // A missing file is not an error: the method returns quietly with an empty list and the
        // tree stays blank.
        if (!System.IO.File.Exists(path + "\\MMSDB.DB"))
          return;
        xmlDocument.Load(path + "\\MMSDB.DB");
      }
      catch (XmlException ex)
      {
        // Only malformed XML is caught and shown; other exceptions from Load propagate to the
        // caller.
        MessageBox.Show(ex.Message);
        return;
      }
      XmlElement documentElement = xmlDocument.DocumentElement;
      if (documentElement.HasChildNodes)
      {
        XmlNode firstChild = documentElement.FirstChild;
        // Only the root's first child is examined; if it is not named Item, nothing loads and the
        // list stays empty.
        if (firstChild.Name == "Item")
        {
          foreach (XmlNode countryNode in firstChild.ChildNodes)
          {
            XmlElement xmlElement = (XmlElement) countryNode;
            if (xmlElement.Name == "Country")
            {
              // The first attribute is taken whatever its name, so attribute order in the file
              // matters.
              string countryName = xmlElement.Attributes[0].Value;
              MmscCounturyData data = new MmscCounturyData(countryName);
              if (xmlElement.HasChildNodes)
              {
                foreach (XmlNode operatorNode in xmlElement)
                {
                  string infor = "";
                  // Field order in the file becomes field order in the string, which is the order
                  // MmscOperatorData receives its values.
                  foreach (XmlNode field in (XmlElement) operatorNode)
                    infor += field.InnerText + "$";
                  MmscOperatorData opData = new MmscOperatorData(infor);
                  data.Add(opData);
                }
              }
              listCountry.Add(data);
            }
          }
        }
      }
      // Sorting uses the default comparer of MmscCounturyData, so the tree is shown in that order
      // rather than file order.
      listCountry.Sort();
    }

    /// <summary>
    /// SMTP counterpart of ReadMmsXmlFile, reading SMTPDB.DB and building SmtpOperatorData from
    /// each operator's "$"-terminated field string.
    /// </summary>
    private void ReadSmtpXmlFile()
    {
      listSmtpCountry.Clear();
      XmlDocument xmlDocument = new XmlDocument();
      xmlDocument.XmlResolver = null;
      string path = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName);
      try
      {
        if (!System.IO.File.Exists(path + "\\SMTPDB.DB"))
          return;
        xmlDocument.Load(path + "\\SMTPDB.DB");
      }
      catch (XmlException ex)
      {
        MessageBox.Show(ex.Message);
        return;
      }
      listSmtpCountry.Clear();
      XmlElement documentElement = xmlDocument.DocumentElement;
      if (documentElement.HasChildNodes)
      {
        XmlNode firstChild = documentElement.FirstChild;
        if (firstChild.Name == "Item")
        {
          foreach (XmlNode countryNode in firstChild.ChildNodes)
          {
            XmlElement xmlElement = (XmlElement) countryNode;
            if (xmlElement.Name == "Country")
            {
              string countryName = xmlElement.Attributes[0].Value;
              SmtpCounturyData data = new SmtpCounturyData(countryName);
              if (xmlElement.HasChildNodes)
              {
                foreach (XmlNode operatorNode in xmlElement)
                {
                  string infor = "";
                  foreach (XmlNode field in (XmlElement) operatorNode)
                    infor += field.InnerText + "$";
                  SmtpOperatorData opData = new SmtpOperatorData(infor);
                  data.Add(opData);
                }
              }
              listSmtpCountry.Add(data);
            }
          }
        }
      }
      listSmtpCountry.Sort();
    }

    /// <summary>
    /// Adds a placeholder "New Country" to the list and as a root node, and refuses a second one
    /// while the first keeps that name. Afterwards the selection is cleared and every box is
    /// disabled, so the user must click the new node before renaming it.
    /// </summary>
    private void mmsAddCountry_Click(object sender, EventArgs e)
    {
      MmscCounturyData mmscCounturyData = new MmscCounturyData("New Country");
      foreach (TreeNode node in this.tvMms.Nodes)
      {
        if (node.Text.Equals("New Country"))
        {
          MessageBox.Show("Already Exist  'New Country' !");
          return;
        }
      }
      listCountry.Add(mmscCounturyData);
      // Nodes.Add(string) appends a root node with that text at the end; the tree is only
      // re-sorted when it is redrawn after a save.
      this.tvMms.Nodes.Add("New Country");
      FormModifyData.mmsOperator = null;
      FormModifyData.mmsCountry = null;
      // mmsCountry is already null here, so blanking the country box below cannot rename anything.
      this.clearMmsInformation();
      this.mmsTbCountryName.Text = "";
      this.mmsTbCountryName.Enabled = false;
    }

    private bool CompareName(MmscCounturyData mcd)
    {
      if (!(mcd.CountryName == " new Country"))
        return false;
      return true;
    }

    /// <summary>
    /// Acts only when a country (root) node is selected. The country object is removed from the
    /// list by reference, taking its operators with it, and its node goes with all child nodes.
    /// </summary>
    private void mmsDeleteCountry_Click(object sender, EventArgs e)
    {
      if (this.mmsNode == null || this.mmsNode.Parent != null)
        return;
      // These blanks run while mmsCountry and mmsNode are still set, so the country's name and
      // node text become empty just before both are discarded.
      this.clearMmsInformation();
      this.mmsTbCountryName.Text = "";
      this.mmsTbCountryName.Enabled = false;
      listCountry.Remove(FormModifyData.mmsCountry);
      this.tvMms.Nodes.Remove(this.mmsNode);
      FormModifyData.mmsCountry = null;
      this.mmsNode = null;
    }

    /// <summary>
    /// An enabled country box means a country node is selected, so mmsNode is the country node and
    /// mmsCountry its list entry. The duplicate check covers only that country's operators. The new
    /// operator becomes the selection with empty, editable fields, so typing a name renames its
    /// node through mmsTbOperatorName_TextChanged.
    /// </summary>
    private void mmsAddOperator_Click(object sender, EventArgs e)
    {
      if (!this.mmsTbCountryName.Enabled)
        return;
      MmscOperatorData mmscOperatorData = new MmscOperatorData();
      mmscOperatorData.OperatorName = "New Operator";
      TreeNode treeNode = new TreeNode("New Operator");
      foreach (TreeNode node in this.mmsNode.Nodes)
      {
        if (node.Text.Equals(treeNode.Text))
        {
          MessageBox.Show("Alread Exist 'New Operator'");
          return;
        }
      }
      FormModifyData.mmsCountry.Add(mmscOperatorData);
      this.mmsNode.Nodes.Add(treeNode);
      // The selection is nulled before clearMmsInformation so the TextChanged events raised by
      // blanking the boxes write into no operator or node.
      FormModifyData.mmsOperator = null;
      this.mmsNode = null;
      this.clearMmsInformation();
      FormModifyData.mmsOperator = mmscOperatorData;
      this.mmsNode = treeNode;
      // clearMmsInformation enabled the country box; the new operator's boxes take over from it.
      this.SwitchStateOfMmsCountry(false);
    }

    /// <summary>
    /// Requires an operator (child) node, and the operator must really be removed from its
    /// country's data before the tree and boxes change.
    /// </summary>
    private void mmsDeleteOperator_Click(object sender, EventArgs e)
    {
      if (this.mmsNode == null || this.mmsNode.Parent == null || !FormModifyData.mmsCountry.Remove(FormModifyData.mmsOperator))
        return;
      // mmsOperator is still set here, so the blanked boxes write empty values into the removed
      // operator and its node, both of which are then discarded.
      this.clearMmsInformation();
      // The operator node is removed from its country node.
      this.mmsNode.Remove();
      FormModifyData.mmsOperator = null;
      this.mmsNode = null;
      // mmsNode is already null, so blanking the country box does not rename the parent country.
      this.mmsTbCountryName.Text = "";
      this.mmsTbCountryName.Enabled = false;
    }

    /// <summary>
    /// Empties the operator boxes and switches to country-editing state. Each assignment raises
    /// TextChanged, so callers null mmsOperator first whenever an operator must keep its values.
    /// </summary>
    private void clearMmsInformation()
    {
      this.mmsTbOperatorName.Text = "";
      this.mmsTbOperatorApn.Text = "";
      this.mmsTbOperatorMmsc.Text = "";
      this.mmsTbOperatorIp.Text = "";
      this.mmsTbOperatorPort.Text = "";
      this.mmsTbOperatorUser.Text = "";
      this.mmsTbOperatorPassword.Text = "";
      this.SwitchStateOfMmsCountry(true);
    }

    private void clearSmtpInformation()
    {
      this.smtpTbOperatorName.Text = "";
      this.smtpTbOperatorApn.Text = "";
      this.smtpTbOperatorAccount.Text = "";
      this.smtpTbOperatorPassword.Text = "";
      this.smtpTbOperatorServer.Text = "";
      this.smtpTbOperatorPort.Text = "";
      this.smtpTbOperatorEmail.Text = "";
      this.smtpTbOperatorEmailPassword.Text = "";
      this.SwitchStateOfSmtpCountry(true);
    }

    /// <summary>
    /// NodeMouseClick fires for right clicks too, so the node under the cursor is selected before a
    /// context menu item acts on it. The selection is reset first, so the text assignments below
    /// fire handlers that find mmsCountry or mmsOperator null and write nothing. Countries and
    /// operators are found by node text, and the first match wins when names repeat.
    /// </summary>
    private void tvMms_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
    {
      FormModifyData.mmsCountry = null;
      FormModifyData.mmsOperator = null;
      this.mmsNode = null;
      TreeNode node = e.Node;
      this.mmsNode = e.Node;
      string text = node.Text;
      FormModifyData.mmsOpName = node.Text;
      if (node.Parent == null)
      {
        this.SwitchStateOfMmsCountry(true);
        this.mmsTbCountryName.Text = text;
        foreach (MmscCounturyData mmscCounturyData in listCountry)
        {
          if (mmscCounturyData.CountryName.Equals(text))
          {
            FormModifyData.mmsCountry = mmscCounturyData;
            break;
          }
        }
      }
      else
      {
        // Operator boxes are enabled before they are filled; filling the name box writes the same
        // name back to the operator and node, leaving both unchanged.
        this.SwitchStateOfMmsCountry(false);
        this.mmsTbCountryName.Text = node.Parent.Text;
        foreach (MmscCounturyData current in listCountry)
        {
          if (current.CountryName.Equals(node.Parent.Text))
          {
            FormModifyData.mmsCountry = current;
            for (int index = 0; index < current.Count; ++index)
            {
              if (current.GetOperatorData(index).OperatorName == text)
              {
                FormModifyData.mmsOperator = current.GetOperatorData(index);
                break;
              }
            }
            if (FormModifyData.mmsOperator == null)
              break;
            this.mmsTbOperatorName.Text = FormModifyData.mmsOperator.OperatorName;
            this.mmsTbOperatorApn.Text = FormModifyData.mmsOperator.APN;
            this.mmsTbOperatorMmsc.Text = FormModifyData.mmsOperator.MMSC;
            this.mmsTbOperatorIp.Text = FormModifyData.mmsOperator.IP;
            this.mmsTbOperatorPort.Text = FormModifyData.mmsOperator.Port;
            this.mmsTbOperatorUser.Text = FormModifyData.mmsOperator.User;
            this.mmsTbOperatorPassword.Text = FormModifyData.mmsOperator.Password;
            break;
          }
        }
      }
    }

    /// <summary>
    /// true makes only the country name editable; false makes only the seven operator fields
    /// editable, so the two are never editable together.
    /// </summary>
    private void SwitchStateOfMmsCountry(bool State)
    {
      if (State)
      {
        this.mmsTbCountryName.Enabled = true;
        this.mmsTbOperatorName.Enabled = false;
        this.mmsTbOperatorApn.Enabled = false;
        this.mmsTbOperatorMmsc.Enabled = false;
        this.mmsTbOperatorIp.Enabled = false;
        this.mmsTbOperatorPort.Enabled = false;
        this.mmsTbOperatorUser.Enabled = false;
        this.mmsTbOperatorPassword.Enabled = false;
      }
      else
      {
        this.mmsTbCountryName.Enabled = false;
        this.mmsTbOperatorName.Enabled = true;
        this.mmsTbOperatorApn.Enabled = true;
        this.mmsTbOperatorMmsc.Enabled = true;
        this.mmsTbOperatorIp.Enabled = true;
        this.mmsTbOperatorPort.Enabled = true;
        this.mmsTbOperatorUser.Enabled = true;
        this.mmsTbOperatorPassword.Enabled = true;
      }
    }

    /// <summary>
    /// SMTP counterpart; false enables the eight SMTP operator fields.
    /// </summary>
    private void SwitchStateOfSmtpCountry(bool State)
    {
      if (State)
      {
        this.smtpTbCountryName.Enabled = true;
        this.smtpTbOperatorName.Enabled = false;
        this.smtpTbOperatorApn.Enabled = false;
        this.smtpTbOperatorAccount.Enabled = false;
        this.smtpTbOperatorPassword.Enabled = false;
        this.smtpTbOperatorServer.Enabled = false;
        this.smtpTbOperatorPort.Enabled = false;
        this.smtpTbOperatorEmail.Enabled = false;
        this.smtpTbOperatorEmailPassword.Enabled = false;
      }
      else
      {
        this.smtpTbCountryName.Enabled = false;
        this.smtpTbOperatorName.Enabled = true;
        this.smtpTbOperatorApn.Enabled = true;
        this.smtpTbOperatorAccount.Enabled = true;
        this.smtpTbOperatorPassword.Enabled = true;
        this.smtpTbOperatorServer.Enabled = true;
        this.smtpTbOperatorPort.Enabled = true;
        this.smtpTbOperatorEmail.Enabled = true;
        this.smtpTbOperatorEmailPassword.Enabled = true;
      }
    }

    /// <summary>
    /// Renames the model and the node together so node text keeps matching OperatorName, which
    /// later clicks rely on because their lookups go by text.
    /// </summary>
    private void mmsTbOperatorName_TextChanged(object sender, EventArgs e)
    {
      if (FormModifyData.mmsOperator == null || this.mmsNode == null)
        return;
      FormModifyData.mmsOperator.OperatorName = this.mmsTbOperatorName.Text;
      this.mmsNode.Text = this.mmsTbOperatorName.Text;
    }

    /// <summary>
    /// Keeps the country's name and its node text in step for the same reason; the list order does
    /// not change until the next save.
    /// </summary>
    private void mmsTbCountryName_TextChanged(object sender, EventArgs e)
    {
      if (FormModifyData.mmsCountry == null || this.mmsNode == null)
        return;
      FormModifyData.mmsCountry.CountryName = this.mmsTbCountryName.Text;
      this.mmsNode.Text = this.mmsTbCountryName.Text;
    }

    private void FormModifyData_FormClosing(object sender, FormClosingEventArgs e)
    {
    }

    /// <summary>
    /// Sorts the list, calls XmlRW.DeleteNode on the file, then makes one XmlRW.AddSmtpNode call
    /// per operator with its country's name. A country with no operators produces no call. An empty
    /// list returns false without touching the file.
    /// </summary>
    private static bool SaveToSmtpFile()
    {
      string fileName = "SMTPDB.DB";
      if (listSmtpCountry.Count > 0)
      {
        listSmtpCountry.Sort();
        XmlRW.DeleteNode(fileName);
        foreach (SmtpCounturyData current in listSmtpCountry)
        {
          for (int index = 0; index < current.Count; ++index)
            XmlRW.AddSmtpNode(fileName, current.CountryName, current.GetOperatorData(index));
        }
        return true;
      }
      else
        return false;
    }

    /// <summary>
    /// MMS counterpart of SaveToSmtpFile, making one XmlRW.AddMmsNode call per operator.
    /// </summary>
    private static bool SaveToMmsFile()
    {
      string fileName = "MMSDB.DB";
      if (listCountry.Count > 0)
      {
        listCountry.Sort();
        XmlRW.DeleteNode(fileName);
        foreach (MmscCounturyData current in listCountry)
        {
          for (int index = 0; index < current.Count; ++index)
            XmlRW.AddMmsNode(fileName, current.CountryName, current.GetOperatorData(index));
        }
        return true;
      }
      else
        return false;
    }

    /// <summary>
    /// This handler and the five MMS field handlers after it copy each keystroke into the selected
    /// operator as plain text, with no parsing; the port stays a string.
    /// </summary>
    private void mmsTbOperatorApn_TextChanged(object sender, EventArgs e)
    {
      if (FormModifyData.mmsOperator == null)
        return;
      FormModifyData.mmsOperator.APN = this.mmsTbOperatorApn.Text;
    }

    private void mmsTbOperatorMmsc_TextChanged(object sender, EventArgs e)
    {
      if (FormModifyData.mmsOperator == null)
        return;
      FormModifyData.mmsOperator.MMSC = this.mmsTbOperatorMmsc.Text;
    }

    private void mmsTbOperatorIp_TextChanged(object sender, EventArgs e)
    {
      if (FormModifyData.mmsOperator == null)
        return;
      FormModifyData.mmsOperator.IP = this.mmsTbOperatorIp.Text;
    }

    private void mmsTbOperatorPort_TextChanged(object sender, EventArgs e)
    {
      if (FormModifyData.mmsOperator == null)
        return;
      FormModifyData.mmsOperator.Port = this.mmsTbOperatorPort.Text;
    }

    private void mmsTbOperatorUser_TextChanged(object sender, EventArgs e)
    {
      if (FormModifyData.mmsOperator == null)
        return;
      FormModifyData.mmsOperator.User = this.mmsTbOperatorUser.Text;
    }

    private void mmsTbOperatorPassword_TextChanged(object sender, EventArgs e)
    {
      if (FormModifyData.mmsOperator == null)
        return;
      FormModifyData.mmsOperator.Password = this.mmsTbOperatorPassword.Text;
    }

    /// <summary>
    /// Mirrors tvMms_NodeMouseClick for the SMTP tree: operators are matched on the Operator
    /// property, and eight fields are copied into the boxes.
    /// </summary>
    private void tvSmtp_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
    {
      FormModifyData.smtpCountry = null;
      FormModifyData.smtpOperator = null;
      this.smtpNode = null;
      TreeNode node = e.Node;
      this.smtpNode = e.Node;
      string text = node.Text;
      FormModifyData.smtpOpName = node.Text;
      if (node.Parent == null)
      {
        this.SwitchStateOfSmtpCountry(true);
        this.smtpTbCountryName.Text = text;
        foreach (SmtpCounturyData smtpCounturyData in listSmtpCountry)
        {
          if (smtpCounturyData.CountryName.Equals(text))
          {
            FormModifyData.smtpCountry = smtpCounturyData;
            break;
          }
        }
      }
      else
      {
        this.SwitchStateOfSmtpCountry(false);
        this.smtpTbCountryName.Text = node.Parent.Text;
        foreach (SmtpCounturyData current in listSmtpCountry)
        {
          if (current.CountryName.Equals(node.Parent.Text))
          {
            FormModifyData.smtpCountry = current;
            for (int index = 0; index < current.Count; ++index)
            {
              if (current.GetOperatorData(index).Operator == text)
              {
                FormModifyData.smtpOperator = current.GetOperatorData(index);
                break;
              }
            }
            if (FormModifyData.smtpOperator == null)
              break;
            this.smtpTbOperatorName.Text = FormModifyData.smtpOperator.Operator;
            this.smtpTbOperatorApn.Text = FormModifyData.smtpOperator.GprsAPN;
            this.smtpTbOperatorAccount.Text = FormModifyData.smtpOperator.GprsAccount;
            this.smtpTbOperatorPassword.Text = FormModifyData.smtpOperator.GprsPassword;
            this.smtpTbOperatorServer.Text = FormModifyData.smtpOperator.SmtpServer;
            this.smtpTbOperatorPort.Text = FormModifyData.smtpOperator.SmtpPort;
            this.smtpTbOperatorEmail.Text = FormModifyData.smtpOperator.SendEmail;
            this.smtpTbOperatorEmailPassword.Text = FormModifyData.smtpOperator.SendEmailPassword;
            break;
          }
        }
      }
    }

    /// <summary>
    /// Renames the selected SMTP country and its node together so later text lookups still find it.
    /// </summary>
    private void smtpTbCountryName_TextChanged(object sender, EventArgs e)
    {
      if (FormModifyData.smtpCountry == null || this.smtpNode == null)
        return;
      FormModifyData.smtpCountry.CountryName = this.smtpTbCountryName.Text;
      this.smtpNode.Text = this.smtpTbCountryName.Text;
    }

    /// <summary>
    /// Keeps the operator's Operator property and its node text matching, which SMTP clicks rely
    /// on.
    /// </summary>
    private void smtpTbOperatorName_TextChanged(object sender, EventArgs e)
    {
      if (FormModifyData.smtpOperator == null || this.smtpNode == null)
        return;
      FormModifyData.smtpOperator.Operator = this.smtpTbOperatorName.Text;
      this.smtpNode.Text = this.smtpTbOperatorName.Text;
    }

    /// <summary>
    /// This handler and the other SMTP field handlers after it store each keystroke in the selected
    /// operator as plain text.
    /// </summary>
    private void smtpTbOperatorApn_TextChanged(object sender, EventArgs e)
    {
      if (FormModifyData.smtpOperator == null)
        return;
      FormModifyData.smtpOperator.GprsAPN = this.smtpTbOperatorApn.Text;
    }

    private void smtpTbOperatorAccount_TextChanged(object sender, EventArgs e)
    {
      if (FormModifyData.smtpOperator == null)
        return;
      FormModifyData.smtpOperator.GprsAccount = this.smtpTbOperatorAccount.Text;
    }

    private void smtpTbOperatorPassword_TextChanged(object sender, EventArgs e)
    {
      if (FormModifyData.smtpOperator == null)
        return;
      FormModifyData.smtpOperator.GprsPassword = this.smtpTbOperatorPassword.Text;
    }

    private void smtpTbOperatorServer_TextChanged(object sender, EventArgs e)
    {
      if (FormModifyData.smtpOperator == null)
        return;
      FormModifyData.smtpOperator.SmtpServer = this.smtpTbOperatorServer.Text;
    }

    private void smtpTbOperatorPort_TextChanged(object sender, EventArgs e)
    {
      if (FormModifyData.smtpOperator == null)
        return;
      FormModifyData.smtpOperator.SmtpPort = this.smtpTbOperatorPort.Text;
    }

    private void smtpTbOperatorEmail_TextChanged(object sender, EventArgs e)
    {
      if (FormModifyData.smtpOperator == null)
        return;
      FormModifyData.smtpOperator.SendEmail = this.smtpTbOperatorEmail.Text;
    }

    private void smtpTbOperatorEmailPassword_TextChanged(object sender, EventArgs e)
    {
      if (FormModifyData.smtpOperator == null)
        return;
      FormModifyData.smtpOperator.SendEmailPassword = this.smtpTbOperatorEmailPassword.Text;
    }

    /// <summary>
    /// Copies every SMTP box except the name into the selected operator in one pass; it does
    /// nothing while no operator is selected.
    /// </summary>
    private void WriteToOperator()
    {
      if (FormModifyData.smtpOperator == null)
        return;
      FormModifyData.smtpOperator.GprsAPN = this.smtpTbOperatorApn.Text;
      FormModifyData.smtpOperator.GprsAccount = this.smtpTbOperatorAccount.Text;
      FormModifyData.smtpOperator.GprsPassword = this.smtpTbOperatorPassword.Text;
      FormModifyData.smtpOperator.SmtpServer = this.smtpTbOperatorServer.Text;
      FormModifyData.smtpOperator.SmtpPort = this.smtpTbOperatorPort.Text;
      FormModifyData.smtpOperator.SendEmail = this.smtpTbOperatorEmail.Text;
      FormModifyData.smtpOperator.SendEmailPassword = this.smtpTbOperatorEmailPassword.Text;
    }

    /// <summary>
    /// SMTP counterpart of mmsAddCountry: one placeholder at a time, selection cleared, all boxes
    /// left disabled.
    /// </summary>
    private void smtpAddCountry_Click(object sender, EventArgs e)
    {
      SmtpCounturyData smtpCounturyData = new SmtpCounturyData("New Country");
      foreach (TreeNode node in this.tvSmtp.Nodes)
      {
        if (node.Text.Equals("New Country"))
        {
          MessageBox.Show("Already Exist  'New Country' !");
          return;
        }
      }
      listSmtpCountry.Add(smtpCounturyData);
      this.tvSmtp.Nodes.Add("New Country");
      FormModifyData.smtpOperator = null;
      FormModifyData.smtpCountry = null;
      this.clearSmtpInformation();
      this.smtpTbCountryName.Text = "";
      this.smtpTbCountryName.Enabled = false;
    }

    /// <summary>
    /// Acts only on a selected root node; the country leaves the list by reference and its node is
    /// removed with all child nodes.
    /// </summary>
    private void smtpDeleteCountry_Click(object sender, EventArgs e)
    {
      if (this.smtpNode == null || this.smtpNode.Parent != null)
        return;
      this.clearSmtpInformation();
      this.smtpTbCountryName.Text = "";
      this.smtpTbCountryName.Enabled = false;
      listSmtpCountry.Remove(FormModifyData.smtpCountry);
      this.tvSmtp.Nodes.Remove(this.smtpNode);
      FormModifyData.smtpCountry = null;
      this.smtpNode = null;
    }

    /// <summary>
    /// An enabled country box marks a selected SMTP country node; duplicates are checked only among
    /// that country's operators.
    /// </summary>
    private void smtpAddOperator_Click(object sender, EventArgs e)
    {
      if (!this.smtpTbCountryName.Enabled)
        return;
      SmtpOperatorData smtpOperatorData = new SmtpOperatorData();
      smtpOperatorData.Operator = "New Operator";
      TreeNode treeNode = new TreeNode("New Operator");
      foreach (TreeNode node in this.smtpNode.Nodes)
      {
        if (node.Text.Equals(treeNode.Text))
        {
          MessageBox.Show("Alread Exist 'New Operator'");
          return;
        }
      }
      FormModifyData.smtpCountry.Add(smtpOperatorData);
      this.smtpNode.Nodes.Add(treeNode);
      // Nulling the selection first keeps the blanked boxes from writing empty values into any
      // operator or node.
      FormModifyData.smtpOperator = null;
      this.smtpNode = null;
      this.clearSmtpInformation();
      FormModifyData.smtpOperator = smtpOperatorData;
      this.smtpNode = treeNode;
      this.SwitchStateOfSmtpCountry(false);
    }

    /// <summary>
    /// Requires an operator node that is really removed from its country before the tree and boxes
    /// change; blanking runs while the removed operator is still selected.
    /// </summary>
    private void smtpDeleteOperator_Click(object sender, EventArgs e)
    {
      if (this.smtpNode == null || this.smtpNode.Parent == null || !FormModifyData.smtpCountry.Remove(FormModifyData.smtpOperator))
        return;
      this.clearSmtpInformation();
      // Removes the node from its country node.
      this.smtpNode.Remove();
      FormModifyData.smtpOperator = null;
      this.smtpNode = null;
      // smtpNode is already null, so blanking the country box leaves the parent country's name
      // intact.
      this.smtpTbCountryName.Text = "";
      this.smtpTbCountryName.Enabled = false;
    }

    /// <summary>
    /// Reports the save result, then redraws the tree from the list, which the save sorted, so the
    /// tree order then matches the file.
    /// </summary>
    private void btSaveToMms_Click(object sender, EventArgs e)
    {
      if (FormModifyData.SaveToMmsFile())
      {
        MessageBox.Show("File saved!");
      }
      else
      {
        MessageBox.Show("Save file failed !");
      }
      this.DisplayMmsInformation();
    }

    /// <summary>
    /// SMTP counterpart; the redraw shows the order produced by sorting in SaveToSmtpFile.
    /// </summary>
    private void btSaveToSmtp_Click(object sender, EventArgs e)
    {
      if (FormModifyData.SaveToSmtpFile())
      {
        MessageBox.Show("File saved!");
      }
      else
      {
        MessageBox.Show("Save file failed !");
      }
      this.DisplaySmtpInformation();
    }
  }
}
