using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Xml;
using CzsIni;

namespace MMSCONFIG
{
	public partial class FormMain : Form
	{
        /// <summary>
        /// Country entries read from MMSDB.DB and sorted; in Auto mode position i here is item i of
        /// cbMmsCountry, so the combo index is used directly as a list index. Being static, the
        /// list is shared by every FormMain instance.
        /// </summary>
        private static List<MmscCounturyData> listCountry = new List<MmscCounturyData>();
        /// <summary>
        /// Same role for SMTPDB.DB: entry i backs item i of cbSmtpCountry in Auto mode, and the
        /// operator lookups rely on that match of positions.
        /// </summary>
        private static List<SmtpCounturyData> listSmtpCountry = new List<SmtpCounturyData>();
        /// <summary>
        /// Mail server entries from SMTPSERVER.DB in file order; entry i backs item i + 1 of
        /// cbSmtpType, because item 0 of that combo is the fixed "Other".
        /// </summary>
        private static List<EmailServerData> listEmailServer = new List<EmailServerData>();

		/// <summary>
		/// Opened on config.ini in FormMain_Load and written by
		/// cbLanguage_SelectionChangeCommitted, so the language handler depends on Load having run
		/// first.
		/// </summary>
		private static IniFiles ini = null;

        /// <summary>
        /// Item positions that mean OFF or Manual in the on/off and mode combos. The handlers
        /// compare Items.IndexOf(Text) with them, so any other index counts as on or Auto,
        /// including -1 for text that is not in the list.
        /// </summary>
        private const int TIMER_STATUS_OFF = 0;
        private const int PASSWORD_OFF = 0;
        private const int MMS_Mode_Manual = 0;
        private const int MMS_STATUS_OFF = 0;
        private const int SMTP_MANUAL_MODE = 0;
        private const int SMTP_STATUS_OFF = 0;
        /// <summary>
        /// Slots inside the SMTP port field: slot 30 holds the cbSmtpType position and slot 31 the
        /// SSL choice (0 none, 1 SSL, 2 STARTTLS). The port text box allows six characters, so the
        /// bytes of the port text stay below slot 30.
        /// </summary>
        private const int SMTP_TYPE_OFFSET = 30;
        private const int SMTP_SSL_OFFSET = 31;

        /// <summary>
        /// Builds the designer controls and then sets an outer size of 1000 by 680, which replaces
        /// the 1008 by 732 client size from the designer.
        /// </summary>
        public FormMain()
		{
			// The InitializeComponent() call is required for Windows Forms designer support.
			InitializeComponent();
			this.Width = 1000;
			this.Height = 680;
		}

        #region Initialize
        /// <summary>
        /// Resets the camera tab by item position rather than by text, so the defaults still hold
        /// after SetUILanguage swaps in translated items. Assigning Text to a drop-down-list combo
        /// selects the matching item and raises its handler when the selection changes, and that is
        /// how the timer and password pickers get enabled or disabled here.
        /// </summary>
        private void InitializeHT300()
        {
            cbMode.Text = cbMode.Items[0].ToString();
            cbCameraResolution.Text = cbCameraResolution.Items[0].ToString();
            cbDelay.Text = cbDelay.Items[0].ToString();
            cbMulti.Text = cbMulti.Items[0].ToString();
            cbISO.Text = cbISO.Items[0].ToString();
            tbID.Text = "0000";

            cbVideoResolution.Text = cbVideoResolution.Items[0].ToString();
            cbVideoLength.Text = cbVideoLength.Items[0].ToString();
            // Voice and date format take item 1 and the other combos item 0; with the designer
            // lists these are ON and DD/MM/YY.
            cbVoice.Text = cbVoice.Items[1].ToString();

            cbDateFormat.Text = cbDateFormat.Items[1].ToString();
            cbDistance.Text = cbDistance.Items[0].ToString();
            cbTvMode.Text = cbTvMode.Items[0].ToString();
            cbPassword.Text = cbPassword.Items[0].ToString();

            cbTimerStatus1.Text = cbTimerStatus1.Items[0].ToString();
            cbTimerStatus2.Text = cbTimerStatus2.Items[0].ToString();
            cbTimerStatus3.Text = cbTimerStatus3.Items[0].ToString();
            cbTimerLapseStatus.Text = cbTimerLapseStatus.Items[0].ToString();

            // The timers default to the whole day, 00:00:00 to 23:59:00. The date part has no
            // effect because SaveToMenuFile stores only the hour, minute and second.
            dtOpen1.Value = new DateTime(2013, 1, 1, 0, 0, 0);
            dtOpen2.Value = new DateTime(2013, 1, 1, 0, 0, 0);
            dtOpen3.Value = new DateTime(2013, 1, 1, 0, 0, 0);
            dtClose1.Value = new DateTime(2013, 1, 1, 23, 59, 0);
            dtClose2.Value = new DateTime(2013, 1, 1, 23, 59, 0);
            dtClose3.Value = new DateTime(2013, 1, 1, 23, 59, 0);
            dtTimerLapse.Value = new DateTime(2013, 1, 1, 1, 0, 0);

            mtbPassword.Text = "0000";

            // Pulls the camera group slightly above and left of its tab page and enlarges it.
            // InitializeMMS and InitializeSMTP copy these bounds, so this method has to run before
            // them.
            gpBHt300.Left = -1;
            gpBHt300.Top = -10;
            gpBHt300.Width = 800;
            gpBHt300.Height = 600;

            // Runs last so that the clock uses the date format chosen above.
            DisplayDateTime();
        }

        /// <summary>
        /// Sets Auto mode and ON status, clears the first phone and email boxes and reloads the
        /// country table. Selecting Auto can raise the mode handler before ReadMmsXmlFile has
        /// refreshed listCountry; DisplayDefaultMmsCountryOperator then rebuilds both combos from
        /// the file just read.
        /// </summary>
        private void InitializeMMS()
        {
            gpBMMS.Left = gpBHt300.Left;
            gpBMMS.Top = gpBHt300.Top;
            gpBMMS.Width = gpBHt300.Width;
            gpBMMS.Height = gpBHt300.Height;

            cbMmsMode.Text = cbMmsMode.Items[1].ToString();
            cbMmsStatus.Text = cbMmsStatus.Items[1].ToString();

            // Clearing only the first phone and email boxes is enough: on its next tick
            // timerCheckPhoneEmail_Tick finds them shorter than five characters and clears and
            // disables the boxes that follow.
            tbMmsPhone1.Clear();
            tbMmsEmail1.Clear();

            ReadMmsXmlFile();
            DisplayDefaultMmsCountryOperator();

            // 99 is also the Maximum the designer gives this control, so the default is the
            // highest picture count allowed.
            nudMmsPictureNum.Value = 99;
        }

        /// <summary>
        /// Performs the same reset for the SMTP tab, reading SMTPDB.DB and SMTPSERVER.DB and
        /// filling the country, operator and server-type combos. The type is set to item 0 and No
        /// SSL is checked before the server list is loaded; DisplayDefaultSmtpEmailServer then
        /// rebuilds the type items and selects "Other" again.
        /// </summary>
        private void InitializeSMTP()
        {
            gpSMTP.Left = gpBHt300.Left;
            gpSMTP.Top = gpBHt300.Top;
            gpSMTP.Width = gpBHt300.Width;
            gpSMTP.Height = gpBHt300.Height;

            tbSmtpEmail1.Clear();

            cbSmtpMode.Text = cbSmtpMode.Items[1].ToString();
            cbSmtpStatus.Text = cbSmtpStatus.Items[1].ToString();
            cbSmtpType.Text = cbSmtpType.Items[0].ToString();
            rdBttype1.Checked = true;

            nudSmtpPictureNum.Value = 99;

            ReadSmtpXmlFile();
            ReadSmtpEmailServerXmlFile();
            DisplayDefaultSmtpCountryOperator();
            DisplayDefaultSmtpEmailServer();

            // The extra recipients start disabled. The check timer enables the second and third
            // once the box before each holds five characters; that timer does not change the
            // fourth.
            tbSmtpEmail2.Enabled = false;
            tbSmtpEmail3.Enabled = false;
            tbSmtpEmail4.Enabled = false;
        }

        /// <summary>
        /// Copies the country names into cbMmsCountry in list order, so combo position and list
        /// index agree, then selects the first country and lists its operators. An empty list
        /// changes nothing, and a first country with no operators leaves the operator combo as it
        /// was.
        /// </summary>
        private void DisplayDefaultMmsCountryOperator()
        {
            if (listCountry.Count > 0)
            {
                cbMmsCountry.Items.Clear();
                foreach (MmscCounturyData countryData in listCountry)
                {
                    cbMmsCountry.Items.Add(countryData.CountryName);
                }

                cbMmsCountry.Text = cbMmsCountry.Items[0].ToString();

                MmscCounturyData TempData = listCountry[0];
                if (TempData.Count > 0)
                {
                    cbMmsOperator.Items.Clear();
                    string[] OperatorName = TempData.GetOperatorName();
                    cbMmsOperator.Items.AddRange(OperatorName);
                    // Selecting operator 0 can raise cbMmsOperator_SelectedIndexChanged, which
                    // fills the GPRS and server boxes from that operator.
                    cbMmsOperator.Text = cbMmsOperator.Items[0].ToString();
                }
            }
        }

        /// <summary>
        /// Mirrors DisplayDefaultMmsCountryOperator for listSmtpCountry, keeping cbSmtpCountry
        /// positions equal to list indexes for DisplaySmtpDefaultOperatorInfor.
        /// </summary>
        private void DisplayDefaultSmtpCountryOperator()
        {
            if (listSmtpCountry.Count > 0)
            {
                cbSmtpCountry.Items.Clear();
                foreach (SmtpCounturyData countryData in listSmtpCountry)
                {
                    cbSmtpCountry.Items.Add(countryData.CountryName);
                }

                cbSmtpCountry.Text = cbSmtpCountry.Items[0].ToString();

                SmtpCounturyData TempData = listSmtpCountry[0];
                if (TempData.Count > 0)
                {
                    cbSmtpOperator.Items.Clear();
                    string[] OperatorName = TempData.GetOperatorName();
                    cbSmtpOperator.Items.AddRange(OperatorName);
                    cbSmtpOperator.Text = cbSmtpOperator.Items[0].ToString();
                }
            }
        }

        /// <summary>
        /// Rebuilds cbSmtpType as "Other" followed by each server name, which sets up the offset of
        /// one that cbSmtpType_SelectedIndexChanged uses. With no servers loaded the designer items
        /// Other, Gmail and Hotmail stay, and that handler falls back to its built-in settings for
        /// the last two.
        /// </summary>
        private void DisplayDefaultSmtpEmailServer()
        {
            if (listEmailServer.Count > 0)
            {
                cbSmtpType.Items.Clear();
                cbSmtpType.Items.Add("Other");
                foreach (EmailServerData serverData in listEmailServer)
                {
                    cbSmtpType.Items.Add(serverData.Name);
                }
                cbSmtpType.Text = cbSmtpType.Items[0].ToString();
            }
        }
        #endregion
		
		#region Form Draw
		private void tpHt300_Paint(object sender, PaintEventArgs e)
        {
            MyselfClass.DrawBackgroundColor(e,
                                            ClientRectangle,
                                            Color.WhiteSmoke,
                                            Color.LightSkyBlue,
                                    System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal);
        }
		
		/// <summary>
		/// Paints the tree panel with a vertical gradient. The rectangle passed is the form's
		/// ClientRectangle, not the panel's, because this handler is a member of the form.
		/// </summary>
		private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
        {
            MyselfClass.DrawBackgroundColor(e,
                                            ClientRectangle,
                                            Color.WhiteSmoke,
                                            Color.LightSkyBlue,
                                    System.Drawing.Drawing2D.LinearGradientMode.Vertical);
        }
        
        #endregion
		#region Form Action
		
		/// <summary>
		/// Startup order: size the tree, reset all three tabs, expand the tree, open config.ini,
		/// read the button switches and the saved language, then apply the language. A switch has
		/// to read exactly 10 to show its button; the fallback 3 keeps Modify, About and Load
		/// hidden as the designer has them.
		/// </summary>
		private void FormMain_Load(object sender, EventArgs e)
		{

            tvMain.Height = gpBHt300.Height + 15;
			tvMain.Top = 5;
			
			InitializeHT300();
			InitializeMMS();
            InitializeSMTP();
			

			tvMain.ExpandAll();
         
			ini = new IniFiles("config.ini");
			
			int ModifyButtonStatus = ini.ReadInteger("Form", "ModifyButton", 3);
			int AboutButtonStatus = ini.ReadInteger("Form", "AboutButton", 3);
			int LoadButtonStatus = ini.ReadInteger("Form", "LoadButton", 3);
			
		    // The language code is a position in the language list, and 0 is used when the key is
		    // missing.
		    int lancode = ini.ReadInteger("Language", "Country", 0);

		    // All three branches call SetUILanguage, but only a code inside the current combo
		    // items also selects that item. SetUILanguage itself falls back to English for codes
		    // at or past its 11 names.
		    if (cbLanguage.Items.Count > 0)
            {
                if (lancode < cbLanguage.Items.Count)
                {
                    // Set UI Language
                    SetUILanguage(lancode);
                    // Set after SetUILanguage because that call clears and refills cbLanguage's
                    // items, which drops any selection made before it.
                    cbLanguage.Text = cbLanguage.Items[lancode].ToString();
                }
                else
                {
                    SetUILanguage(lancode);
                }
		    }
            else
            {
		        SetUILanguage(lancode);
            }
 
			if(ModifyButtonStatus == 10)
				btModifyData.Visible = true;
			if(AboutButtonStatus == 10)
				btAbout.Visible = true;
			if(LoadButtonStatus == 10)
				btLoad.Visible = true;
		}
		
		
		private void cbMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			
		}

        /// <summary>
        /// Adapts the form to the clicked node. Distance is enabled only for nodes whose text holds
        /// none of "HT-002", "HC-500" or "Camera", which among the designer nodes means HC-300M,
        /// HC-300G, HC-300A and 3G. The MMS and SMTP groups stay enabled for the group node and the
        /// M and G models and are disabled for HC-500A, HC-300A, HT-002LI, HT-002A and 3G.
        /// </summary>
        private void tvMain_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            TreeNode theSelectedNode = e.Node;
            
            // SetUILanguage renames node 0 to the translated camera name, so these "Camera" tests
            // match the group node only while its text is "Camera".
            if (theSelectedNode.Text.Equals("Camera"))
            {
                this.Text = "Camera Parameter Setting -- HC-500M";
            }
            else
            {
                this.Text = "Camera Parameter Setting -- " + theSelectedNode.Text;
            }

            if (theSelectedNode.Text.Contains("HT-002")
                || theSelectedNode.Text.Contains("HC-500")
                || theSelectedNode.Text.Contains("Camera"))
            {
                label7.Enabled = false;
                cbDistance.Enabled = false;
            }
            else
            {
                label7.Enabled = true;
                cbDistance.Enabled = true;
            }

            if (theSelectedNode.Text.Equals("Camera")
                || theSelectedNode.Text.Equals("HC-500M")
                || theSelectedNode.Text.Equals("HC-300M")
                || theSelectedNode.Text.Equals("HT-002LIM")
                || theSelectedNode.Text.Equals("HC-300G")
                || theSelectedNode.Text.Equals("HT-002LIG"))
            {
                gpBMMS.Enabled = true;
                gpSMTP.Enabled = true;
            }
            else
            {
                gpBMMS.Enabled = false;
                gpSMTP.Enabled = false;
            }
        }
		
	    /// <summary>
	    /// Applies the same title and enabling rules as tvMain_NodeMouseClick, but to
	    /// tvMain.SelectedNode, so keyboard navigation has the same effect as a click. The two
	    /// copies have to be changed together.
	    /// </summary>
	    private void DisplayGroupType(string name)
        {
            TreeNode theSelectedNode = tvMain.SelectedNode;
            if (theSelectedNode.Text.Equals("Camera"))
            {
                this.Text = "Camera Parameter Setting -- HC-500M";
            }
            else
            {
                this.Text = "Camera Parameter Setting -- " + theSelectedNode.Text;
            }

            if (theSelectedNode.Text.Contains("HT-002")
                || theSelectedNode.Text.Contains("HC-500")
                || theSelectedNode.Text.Contains("Camera"))
            {
                label7.Enabled = false;
                cbDistance.Enabled = false;
            }
            else
            {
                label7.Enabled = true;
                cbDistance.Enabled = true;
            }

            if (theSelectedNode.Text.Equals("Camera")
                || theSelectedNode.Text.Equals("HC-500M")
                || theSelectedNode.Text.Equals("HC-300M")
                || theSelectedNode.Text.Equals("HT-002LIM")
                || theSelectedNode.Text.Equals("HC-300G")
                || theSelectedNode.Text.Equals("HT-002LIG"))
            {
                gpBMMS.Enabled = true;
                gpSMTP.Enabled = true;
            }
            else
            {
                gpBMMS.Enabled = false;
                gpSMTP.Enabled = false;
            }

        }
        private void btSaveMMS_Click(object sender, EventArgs e)
        {
            SaveToMmsFile();
        }

        /// <summary>
        /// Fires every 1000 ms, the designer interval, and redraws the date/time combo with the
        /// current clock.
        /// </summary>
        private void timerDisplayDateTime_Tick(object sender, EventArgs e)
        {
            DisplayDateTime();
        }


        /// <summary>
        /// Enables the start and end pickers of timer 1 unless item 0 (OFF) is selected; text not
        /// among the items gives -1 and so counts as on.
        /// </summary>
        private void cbTimerStatus1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbTimerStatus1.Items.IndexOf(cbTimerStatus1.Text) == TIMER_STATUS_OFF)
            {
                dtOpen1.Enabled = false;
                dtClose1.Enabled = false;
            }
            else
            {
                dtOpen1.Enabled = true;
                dtClose1.Enabled = true;
            }
        }

        /// <summary>
        /// Same rule for timer 2's pickers.
        /// </summary>
        private void cbTimerStatus2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbTimerStatus2.Items.IndexOf(cbTimerStatus2.Text) == TIMER_STATUS_OFF)
            {
                dtOpen2.Enabled = false;
                dtClose2.Enabled = false;
            }
            else
            {
                dtOpen2.Enabled = true;
                dtClose2.Enabled = true;
            }
        }

        /// <summary>
        /// Same rule for timer 3's pickers.
        /// </summary>
        private void cbTimerStatus3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbTimerStatus3.Items.IndexOf(cbTimerStatus3.Text) == TIMER_STATUS_OFF)
            {
                dtOpen3.Enabled = false;
                dtClose3.Enabled = false;
            }
            else
            {
                dtOpen3.Enabled = true;
                dtClose3.Enabled = true;
            }
        }

        /// <summary>
        /// Same rule for the single lapse picker.
        /// </summary>
        private void cbTimerLapseStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbTimerLapseStatus.Items.IndexOf(cbTimerLapseStatus.Text) == TIMER_STATUS_OFF)
            {
                dtTimerLapse.Enabled = false;
            }
            else
            {
                dtTimerLapse.Enabled = true;
            }
        }

        /// <summary>
        /// Resets only the tab on show; the other two tabs keep their values.
        /// </summary>
        private void btDefaultHT300_Click(object sender, EventArgs e)
        {
            if (tabControlMain.SelectedTab == tabPageCamera)
            {
                InitializeHT300();
            }
            else if (tabControlMain.SelectedTab == tabPageMms)
            {
                InitializeMMS();
            }
            else if (tabControlMain.SelectedTab == tabPageSmtp)
            {
                InitializeSMTP();
            }
        }

        /// <summary>
        /// The 4-digit password box can be edited only while the switch is on; its text is kept
        /// when it is turned off and is still saved.
        /// </summary>
        private void cbPassword_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbPassword.Items.IndexOf(cbPassword.Text) == PASSWORD_OFF)
            {
                mtbPassword.Enabled = false;
            }
            else
            {
                mtbPassword.Enabled = true;
            }
        }
        #endregion

        #region Mms Action
        private void cbMmsMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            AdjustMmsModeStatus();
        }

        /// <summary>
        /// Manual mode leaves a single "Other" in the country and operator combos and unlocks the
        /// six GPRS and server boxes without clearing them. Auto mode rebuilds both combos from
        /// listCountry, then locks and clears the boxes and refills them from the selected
        /// operator. The refill has to come after SetGpMmsStatus, since any values the operator
        /// handler wrote while the combos were rebuilt are wiped by that clear.
        /// </summary>
        private void AdjustMmsModeStatus()
        {
            if (cbMmsMode.Items.IndexOf(cbMmsMode.Text) == MMS_Mode_Manual)
            {
                // Manual mode, don't need to read the country info
                cbMmsCountry.Items.Clear();
                cbMmsCountry.Items.Add("Other");
                cbMmsCountry.Text = cbMmsCountry.Items[0].ToString();
                cbMmsOperator.Items.Clear();
                cbMmsOperator.Items.Add("Other");
                cbMmsOperator.Text = cbMmsOperator.Items[0].ToString();

                tbMmsApn.Enabled = true;
                tbMmsAccount.Enabled = true;
                tbMmsPassword.Enabled = true;
                tbMmsMmsc.Enabled = true;
                tbMmsIp.Enabled = true;
                tbMmsPort.Enabled = true;
            }
            else
            {
                // Auto Mode, need to read the Country Information
                if (listCountry.Count > 0)
                {
                    cbMmsCountry.Items.Clear();
                    foreach (MmscCounturyData countryData in listCountry)
                    {
                        cbMmsCountry.Items.Add(countryData.CountryName);
                    }
                    
                    cbMmsCountry.Text = cbMmsCountry.Items[0].ToString();
                    
                    MmscCounturyData TempData = listCountry[0];
                    if (TempData.Count > 0)
                    {
                        cbMmsOperator.Items.Clear();
                        string[] OperatorName = TempData.GetOperatorName();
                        cbMmsOperator.Items.AddRange(OperatorName);
                        cbMmsOperator.Text = cbMmsOperator.Items[0].ToString();
                    }
                }

                // Auto mode, the Parameter can't be changed.
                SetGpMmsStatus(false);
                DisplayMmsDefaultOperatorInfor();
            }
        }

        /// <summary>
        /// Lists the operators of the chosen country, found at the same position in listCountry,
        /// and selects the first, whose handler then fills the settings boxes. The manual "Other"
        /// is skipped because it has no list entry, and a country with no operators keeps the
        /// previous operator list.
        /// </summary>
        private void cbMmsCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            int CountryIndex = cbMmsCountry.Items.IndexOf(cbMmsCountry.Text);

            if (cbMmsCountry.Text.Equals("Other") == false)
            {
                if (CountryIndex <= listCountry.Count)
                {
                    string[] OperatorName = listCountry[CountryIndex].GetOperatorName();

                    if (OperatorName.Length > 0 && cbMmsCountry.Items.Count > 0)
                    {
                        cbMmsOperator.Items.Clear();
                        cbMmsOperator.Items.AddRange(OperatorName);
                        cbMmsOperator.Text = cbMmsOperator.Items[0].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Each operator change, including those made by code, reloads the GPRS and server boxes
        /// from the database entry.
        /// </summary>
        private void cbMmsOperator_SelectedIndexChanged(object sender, EventArgs e)
        {
            DisplayMmsDefaultOperatorInfor();
        }

        /// <summary>
        /// Runs at the Timer default interval of 100 ms, since the designer sets none, and chains
        /// the phone and email boxes: a box is enabled once the box before it holds at least five
        /// characters and is otherwise cleared and disabled. The checks run in order, so clearing
        /// one box empties the next in the same tick; deleting phone 1 down to four characters
        /// clears phones 2, 3 and 4 at once. Of the SMTP recipients, only the second and third are
        /// handled.
        /// </summary>
        private void timerCheckPhoneEmail_Tick(object sender, EventArgs e)
        {
            int StringLengthCount = 5;

            if (tbMmsPhone1.Text.Length >= StringLengthCount)
            {
                tbMmsPhone2.Enabled = true;
                label23.Enabled = true;
            }
            else
            {
                tbMmsPhone2.Enabled = false;
                tbMmsPhone2.Text = "";
                label23.Enabled = false;
            }

            if (tbMmsPhone2.Text.Length >= StringLengthCount)
            {
                tbMmsPhone3.Enabled = true;
                label24.Enabled = true;
            }
            else
            {
                tbMmsPhone3.Enabled = false;
                tbMmsPhone3.Text = "";
                label24.Enabled = false;
            }

            if (tbMmsPhone3.Text.Length >= StringLengthCount)
            {
                tbMmsPhone4.Enabled = true;
                label20.Enabled = true;
            }
            else
            {
                tbMmsPhone4.Enabled = false;
                tbMmsPhone4.Text = "";
                label20.Enabled = false;
            }

            if (tbMmsEmail1.Text.Length >= StringLengthCount)
            {
                tbMmsEmail2.Enabled = true;
                label27.Enabled = true;
            }
            else
            {
                tbMmsEmail2.Enabled = false;
                tbMmsEmail2.Text = "";
                label27.Enabled = false;
            }

            if (tbMmsEmail2.Text.Length >= StringLengthCount)
            {
                tbMmsEmail3.Enabled = true;
                label31.Enabled = true;
            }
            else
            {
                tbMmsEmail3.Enabled = false;
                tbMmsEmail3.Text = "";
                label31.Enabled = false;
            }

            if (tbMmsEmail3.Text.Length >= StringLengthCount)
            {
                tbMmsEmail4.Enabled = true;
                label25.Enabled = true;
            }
            else
            {
                tbMmsEmail4.Enabled = false;
                tbMmsEmail4.Text = "";
                label25.Enabled = false;
            }

            if (tbSmtpEmail1.Text.Length >= StringLengthCount)
            {
                tbSmtpEmail2.Enabled = true;
                label63.Enabled = true;
            }
            else
            {
                tbSmtpEmail2.Enabled = false;
                tbSmtpEmail2.Text = "";
                label63.Enabled = false;
            }

            if (tbSmtpEmail2.Text.Length >= StringLengthCount)
            {
                tbSmtpEmail3.Enabled = true;
                label65.Enabled = true;
            }
            else
            {
                tbSmtpEmail3.Enabled = false;
                tbSmtpEmail3.Text = "";
                label65.Enabled = false;
            }
        }
        #endregion

        #region Smtp Action
        private void btSaveSmtp_Click(object sender, EventArgs e)
        {
            SaveToSmtpFile();
        }
       
        /// <summary>
        /// Manual mode puts a single "Other" into country and operator, unlocks the GPRS, server
        /// and sender boxes and clears only the three GPRS boxes. Auto mode locks the GPRS boxes,
        /// rebuilds the combos from listSmtpCountry and fills the boxes from the selected operator;
        /// the server and sender boxes stay editable, but DisplaySmtpDefaultOperatorInfor
        /// overwrites them.
        /// </summary>
        private void cbSmtpMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbSmtpMode.Items.IndexOf(cbSmtpMode.Text) == SMTP_MANUAL_MODE)
            {
                cbSmtpCountry.Items.Clear();
                cbSmtpCountry.Items.Add("Other");
                cbSmtpCountry.Text = cbSmtpCountry.Items[0].ToString();
                cbSmtpOperator.Items.Clear();
                cbSmtpOperator.Items.Add("Other");
                cbSmtpOperator.Text = cbSmtpOperator.Items[0].ToString();

                tbSmtpApn.Enabled = true;
                tbSmtpAccount.Enabled = true;
                tbSmtpAccountPassword.Enabled = true;
                tbSmtpServer.Enabled = true;
                tbSmtpPort.Enabled = true;
                tbSmtpEmail.Enabled = true;
                tbSmtpEmailPassword.Enabled = true;

                tbSmtpApn.Clear();
                tbSmtpAccount.Clear();
                tbSmtpAccountPassword.Clear();
            }
            else
            {
                tbSmtpApn.Enabled = false;
                tbSmtpAccount.Enabled = false;
                tbSmtpAccountPassword.Enabled = false;

                // The combos are enabled again here because turning SMTP OFF disables them and
                // Auto needs the country and operator choice.
                cbSmtpCountry.Enabled = true;
                cbSmtpOperator.Enabled = true;
                if (listSmtpCountry.Count > 0)
                {
                    cbSmtpCountry.Items.Clear();
                    foreach (SmtpCounturyData countryData in listSmtpCountry)
                    {
                        cbSmtpCountry.Items.Add(countryData.CountryName);
                    }

                    cbSmtpCountry.Text = cbSmtpCountry.Items[0].ToString();

                    SmtpCounturyData TempData = listSmtpCountry[0];
                    if (TempData.Count > 0)
                    {
                        cbSmtpOperator.Items.Clear();
                        string[] OperatorName = TempData.GetOperatorName();
                        cbSmtpOperator.Items.AddRange(OperatorName);
                        cbSmtpOperator.Text = cbSmtpOperator.Items[0].ToString();
                    }
                }

                DisplaySmtpDefaultOperatorInfor();
            }

        }

        /// <summary>
        /// Mirrors cbMmsCountry_SelectedIndexChanged for SMTP: operators are taken from the same
        /// position in listSmtpCountry, and the manual "Other" is left alone.
        /// </summary>
        private void cbSmtpCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            int CountryIndex = cbSmtpCountry.Items.IndexOf(cbSmtpCountry.Text);

            if (cbSmtpCountry.Text.Equals("Other") == false)
            {
                if (CountryIndex <= listSmtpCountry.Count)
                {
                    string[] OperatorName = listSmtpCountry[CountryIndex].GetOperatorName();

                    if (OperatorName.Length > 0)
                    {
                        cbSmtpOperator.Items.Clear();
                        cbSmtpOperator.Items.AddRange(OperatorName);

                        if (cbSmtpOperator.Items.Count > 0)
                        {
                            cbSmtpOperator.Text = cbSmtpOperator.Items[0].ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// OFF disables the mode, country, operator and picture count with their labels, as well as
        /// the GPRS and recipient groups; the server group is set enabled in both branches.
        /// Enabling a group does not change the Enabled flag of the boxes inside it.
        /// </summary>
        private void cbSmtpStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbSmtpStatus.Items.IndexOf(cbSmtpStatus.Text) == SMTP_STATUS_OFF)
            {
                cbSmtpMode.Enabled = false;
                cbSmtpCountry.Enabled = false;
                cbSmtpOperator.Enabled = false;
                nudSmtpPictureNum.Enabled = false;

                label45.Enabled = false;
                label46.Enabled = false;
                label47.Enabled = false;
                label49.Enabled = false;

                gpSmtpGprsSetting.Enabled = false;
                gpSmtpServerSetting.Enabled = true;
                gpSmtpEmailSetting.Enabled = false;
            }
            else
            {
                cbSmtpMode.Enabled = true;
                cbSmtpCountry.Enabled = true;
                cbSmtpOperator.Enabled = true;
                nudSmtpPictureNum.Enabled = true;

                label45.Enabled = true;
                label46.Enabled = true;
                label47.Enabled = true;
                label49.Enabled = true;

                gpSmtpGprsSetting.Enabled = true;
                gpSmtpServerSetting.Enabled = true;
                gpSmtpEmailSetting.Enabled = true;
            }
        }

        /// <summary>
        /// SelectedValueChanged is raised for each selection change, including those made by code
        /// when the operator list is rebuilt, so the boxes follow the first operator of a new
        /// country.
        /// </summary>
        private void cbSmtpOperator_SelectedValueChanged(object sender, EventArgs e)
        {
            DisplaySmtpDefaultOperatorInfor();
        }
        #endregion

        #region Public Actions
        /// <summary>
        /// Re-applies the node rules after a key moves the selection, which NodeMouseClick does not
        /// report.
        /// </summary>
        private void tvMain_KeyUp(object sender, KeyEventArgs e)
        {
            DisplayGroupType(tvMain.SelectedNode.Text);
        }

        private void FormMain_Resize(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Shown modally; the button is visible only when config.ini sets AboutButton to 10.
        /// </summary>
        private void btAbout_Click(object sender, EventArgs e)
        {
           AboutBox1 form = new AboutBox1();
           form.ShowDialog();
        }

        /// <summary>
        /// Shown modally; the button is visible only when config.ini sets ModifyButton to 10.
        /// </summary>
        private void btModifyData_Click(object sender, EventArgs e)
        {
            FormModifyData form = new FormModifyData();
            form.ShowDialog();
        }

        /// <summary>
        /// The form and the three tab pages share this LightBlue-to-Blue diagonal gradient, each
        /// drawn over the form's ClientRectangle.
        /// </summary>
        private void FormMain_Paint(object sender, PaintEventArgs e)
        {
            MyselfClass.DrawBackgroundColor(e,
                                            ClientRectangle,
                                            Color.LightBlue,
                                            Color.Blue,
                                    System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal);
        }

        private void tabPageCamera_Paint(object sender, PaintEventArgs e)
        {
            MyselfClass.DrawBackgroundColor(e,
                                            ClientRectangle,
                                            Color.LightBlue,
                                            Color.Blue,
                                    System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal);
        }

        private void tabPageMms_Paint(object sender, PaintEventArgs e)
        {
            MyselfClass.DrawBackgroundColor(e,
                                            ClientRectangle,
                                            Color.LightBlue,
                                            Color.Blue,
                                    System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal);
        }

        private void tabPageSmtp_Paint(object sender, PaintEventArgs e)
        {
            MyselfClass.DrawBackgroundColor(e,
                                            ClientRectangle,
                                            Color.LightBlue,
                                            Color.Blue,
                                    System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal);
        }

        /// <summary>
        /// Builds the camera, MMS and SMTP arrays and joins them in that order: the MMS block
        /// starts at the camera length and the SMTP block right after it. btLoad_Click reads the
        /// file back in the same order and expects 1808 bytes, with the SMTP block in the last 768.
        /// SaveToFile then asks for a path and proposes Parameter.dat.
        /// </summary>
        private void btSaveInformation_Click(object sender, EventArgs e)
        {
            int[] menu;
            int[] mms;
            int[] smtp;

            menu = SaveToMenuFile();
            mms = SaveToMmsFile();
            smtp = SaveToSmtpFile();
            int len = menu.Length + mms.Length + smtp.Length;
            int[] dataBuffer = new int[len];
            int i = menu.Length;

            Array.Copy(menu, 0, dataBuffer, 0, menu.Length);
            Array.Copy(mms, 0, dataBuffer, i, mms.Length);
            i += mms.Length;
            Array.Copy(smtp, 0, dataBuffer, i, smtp.Length);

            SaveToFile("Parameter.dat", dataBuffer);
        }

        /// <summary>
        /// OFF disables everything on the tab except the status combo. ON enables the groups again,
        /// but boxes that SetGpMmsStatus locked in Auto mode keep their own Enabled = false.
        /// </summary>
        private void cbMmsStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbMmsStatus.Items.IndexOf(cbMmsStatus.Text) == MMS_STATUS_OFF)
            {
                cbMmsMode.Enabled = false;
                cbMmsCountry.Enabled = false;
                cbMmsOperator.Enabled = false;
                nudMmsPictureNum.Enabled = false;

                label40.Enabled = false;
                label41.Enabled = false;
                label42.Enabled = false;
                label17.Enabled = false;

                gpMmsGprs.Enabled = false;
                gpMmsServer.Enabled = false;
                gpMmsPhone.Enabled = false;
                gpMmsEmail.Enabled = false;
            }
            else
            {
                cbMmsMode.Enabled = true;
                cbMmsCountry.Enabled = true;
                cbMmsOperator.Enabled = true;
                nudMmsPictureNum.Enabled = true;

                label40.Enabled = true;
                label41.Enabled = true;
                label42.Enabled = true;
                label17.Enabled = true;

                gpMmsGprs.Enabled = true;
                gpMmsServer.Enabled = true;
                gpMmsPhone.Enabled = true;
                gpMmsEmail.Enabled = true;
            }
        }

        private void cbLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Raised only for a choice made by the user, not when code sets Text, so the language
        /// reload and the ini write happen only then. SetUILanguage refills cbLanguage, so the
        /// choice is selected again afterwards by its position. If the write to config.ini fails,
        /// the error is shown and the new language stays in effect for this session.
        /// </summary>
        private void cbLanguage_SelectionChangeCommitted(object sender, EventArgs e)
        {
            int CountryCode = cbLanguage.Items.IndexOf(cbLanguage.Text);

            SetUILanguage(CountryCode);

            if(CountryCode < cbLanguage.Items.Count)
            {
                cbLanguage.Text = cbLanguage.Items[CountryCode].ToString();
                try
                {
                    ini.WriteInteger("Language", "Country", CountryCode);
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message);
                }
            }
        }

        /// <summary>
        /// Reads a parameter file written by btSaveInformation_Click and restores the three tabs.
        /// Cancelling returns quietly, and a read error leaves odata null, which ends in the same
        /// damaged-file message as a wrong length.
        /// </summary>
        private void btLoad_Click(object sender, EventArgs e)
        {
            byte[] odata = null;

            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Dat file|*.DAT|All File|*.*";
            dlg.Title = "Open File";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                string filename = dlg.FileName;
                // CheckFileExists is the dialog's option (true by default), not a test of this
                // file; while it is set, the dialog itself refuses names of files that do not
                // exist.
                if (dlg.CheckFileExists)
                {
                    try
                    {
                        FileInfo file = new FileInfo(filename);
                        FileStream fStream = file.OpenRead();
                        odata = new byte[fStream.Length];
                        fStream.Read(odata, 0, (int)fStream.Length);
                        fStream.Close();
                    }
                    catch (Exception err)
                    {

                    }
                }
            }
            else
            {
                return;
            }

            // 1808 is 1040 + 768: the SMTP block takes the last 768 bytes, and the 960-byte MMS
            // block starts at CameraData.DATA_LENGTH.
            if (odata == null || odata.Length != 1808)
            {
                MessageBox.Show("File has been damaged!");
                return;
            }

            // camera menu data
            int[] camera = new int[CameraData.DATA_LENGTH];
            // Array.Copy widens each byte into one int, so every value is in 0 to 255.
            Array.Copy(odata, 0, camera, 0, CameraData.DATA_LENGTH);
            CameraData menudata = new CameraData();
            // A block is applied only when its SetData accepts it. The three blocks are
            // independent, so a rejected block leaves the other two restored.
            bool ret = menudata.SetData(camera);
            if (ret)
            {
                setMenuData(menudata);
            }

            // mms data
            int[] mmstemp = new int[960];
            Array.Copy(odata, CameraData.DATA_LENGTH, mmstemp, 0, 960);
            MmsData mmsdata = new MmsData();
            bool ret1 = mmsdata.SetData(mmstemp);
            if (ret1)
            {
                setMmsData(mmsdata);
            }

            // smtp data
            int[] smtptemp = new int[768];
            Array.Copy(odata, 1040, smtptemp, 0, 768);
            SmtpData smtpdata = new SmtpData();
            bool ret2 = smtpdata.SetData(smtptemp);
            if (ret2)
            {
                setSmtpData(smtpdata);
            }
       }

        #endregion



        #region MES Action

        /// <summary>
        /// Replaces the single item of the date/time combo with the current clock in the format
        /// picked in cbDateFormat, chosen by position: 0 year first, 1 day first, 2 month first. In
        /// .NET formats "/" is the culture's date separator, so with "/" as separator position 1 at
        /// 09:05:03 on 9 January 2013 shows "09/01/2013 09:05:03".
        /// </summary>
        private void DisplayDateTime()
        {
            cbDateTime.Items.Clear();

            if(cbDateFormat.Items.IndexOf(cbDateFormat.Text) == 0)
            {
                cbDateTime.Items.Add(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
            }
            else if(cbDateFormat.Items.IndexOf(cbDateFormat.Text) == 1)
            {
                cbDateTime.Items.Add(DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
            }
            else if(cbDateFormat.Items.IndexOf(cbDateFormat.Text) == 2)
            {
                cbDateTime.Items.Add(DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss"));
            }
                
            cbDateTime.Text = cbDateTime.Items[0].ToString();
            cbDateTime.Refresh();
        }

        /// <summary>
        /// Asks for a target path, proposing FileName, and writes one byte per int; FileMode.Create
        /// replaces an existing file. IntToByte keeps the low eight bits only, so 300 would be
        /// stored as 44. Errors appear in a message box, and cancelling writes nothing.
        /// </summary>
        private static void SaveToFile(string FileName, int[] TempData)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Dat file|*.DAT|All File|*.*";
            dlg.AddExtension = true;
            dlg.Title = "Save File";
            dlg.FileName = FileName;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    FileStream fStream = new FileStream(dlg.FileName, FileMode.Create);
                    byte[] buf = Array.ConvertAll(TempData, IntToByte);
                    fStream.Write(buf, 0, buf.Length);
                    fStream.Flush();
                    fStream.Close();
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                }
            }
        }

        /// <summary>
        /// Copies the camera tab into a CameraData and returns its int array. Combos are stored as
        /// item positions, which keeps the file independent of the UI language; text not found
        /// among the items is stored as -1.
        /// </summary>
        private int[] SaveToMenuFile()
        {
            // let all the parameter to array
            CameraData TempData = new CameraData();

            TempData.Mode = cbMode.Items.IndexOf(cbMode.Text);
            TempData.CameraResolution = cbCameraResolution.Items.IndexOf(cbCameraResolution.Text);
            TempData.Interval = cbDelay.Items.IndexOf(cbDelay.Text);
            TempData.Multi = cbMulti.Items.IndexOf(cbMulti.Text);
            TempData.ISO = cbISO.Items.IndexOf(cbISO.Text);

            // The ID is stored as one int per byte in the system default code page. tbID_KeyPress
            // lets in only ASCII characters, so each character gives one byte.
            TempData.CameraID = Array.ConvertAll(Encoding.Default.GetBytes(tbID.Text),
                                                 s => (int)s);


            TempData.VideoResolution = cbVideoResolution.Items.IndexOf(cbVideoResolution.Text);
            TempData.VideoLength = cbVideoLength.Items.IndexOf(cbVideoLength.Text);
            TempData.Voice = cbVoice.Items.IndexOf(cbVoice.Text);
            int[] temp = new int[6];
            // The device clock is taken from the PC at the time of saving; if GetSystemDateTime
            // fails, SetDateTime is skipped and the CameraData keeps whatever it holds.
            bool ifSucc = MyselfClass.GetSystemDateTime(ref temp);
            if (ifSucc)
            {
                TempData.SetDateTime(temp);
            }
            TempData.DateFormat = cbDateFormat.Items.IndexOf(cbDateFormat.Text);
            TempData.Distance = cbDistance.Items.IndexOf(cbDistance.Text);

            TempData.Language = cbLanguage.Items.IndexOf(cbLanguage.Text);
            int[] buf = new int[7];

            // Each timer is seven ints: status position, start hour, minute, second, end hour,
            // minute, second. For example, ON from 06:30:00 to 18:00:00 gives {1, 6, 30, 0, 18, 0,
            // 0}.
            buf[0] = cbTimerStatus1.Items.IndexOf(cbTimerStatus1.Text);
            buf[1] = dtOpen1.Value.Hour;
            buf[2] = dtOpen1.Value.Minute;
            buf[3] = dtOpen1.Value.Second;
            buf[4] = dtClose1.Value.Hour;
            buf[5] = dtClose1.Value.Minute;
            buf[6] = dtClose1.Value.Second;
            TempData.Timer1 = buf;

            buf = new int[7];
            buf[0] = cbTimerStatus2.Items.IndexOf(cbTimerStatus2.Text);
            buf[1] = dtOpen2.Value.Hour;
            buf[2] = dtOpen2.Value.Minute;
            buf[3] = dtOpen2.Value.Second;
            buf[4] = dtClose2.Value.Hour;
            buf[5] = dtClose2.Value.Minute;
            buf[6] = dtClose2.Value.Second;
            TempData.Timer2 = buf;

            buf = new int[7];
            buf[0] = cbTimerStatus3.Items.IndexOf(cbTimerStatus3.Text);
            buf[1] = dtOpen3.Value.Hour;
            buf[2] = dtOpen3.Value.Minute;
            buf[3] = dtOpen3.Value.Second;
            buf[4] = dtClose3.Value.Hour;
            buf[5] = dtClose3.Value.Minute;
            buf[6] = dtClose3.Value.Second;
            TempData.Timer3 = buf;

            // The lapse block has 12 slots, of which only the first four are filled (status,
            // hours, minutes, seconds); the rest stay 0.
            buf = new int[12];
            buf[0] = cbTimerLapseStatus.Items.IndexOf(cbTimerLapseStatus.Text);
            buf[1] = dtTimerLapse.Value.Hour;
            buf[2] = dtTimerLapse.Value.Minute;
            buf[3] = dtTimerLapse.Value.Second;
            TempData.TimerLapse = buf;

            TempData.TVMode = cbTvMode.Items.IndexOf(cbTvMode.Text);
            TempData.PasswordSwitch = cbPassword.Items.IndexOf(cbPassword.Text);

            // Password transform
            byte[] passwords = Encoding.Default.GetBytes(mtbPassword.Text);
            // Starts from four '0' characters (0x30) and overwrites them with the typed bytes,
            // raising any byte at or below 0x30 to 0x30. So "12" gives {0x31, 0x32, 0x30, 0x30},
            // and a short entry is padded with '0'.
            int[] password = new int[]{0x30, 0x30, 0x30, 0x30};
            for (int i = 0; i < passwords.Length; i++)
            {
                password[i] = passwords[i];
                if (password[i] <= 0x30)
                {
                    password[i] = 0x30;
                }
            }
            TempData.PasswordInfor = password;

            return TempData.GetData();
           
        }


        /// <summary>
        /// Packs the MMS tab into fifteen FIELD_LENGTH int fields, one byte per int and zero after
        /// the text, and returns MmsData.GetData(). Text is encoded in the system default code
        /// page, so a character outside ASCII may take more than one slot.
        /// </summary>
        private int[] SaveToMmsFile()
        {
            byte[] buff;

            int[] gsm = new int[BlockData.FIELD_LENGTH];
            int[] apn = new int[BlockData.FIELD_LENGTH];
            int[] account = new int[BlockData.FIELD_LENGTH];
            int[] mmsc = new int[BlockData.FIELD_LENGTH];
            int[] password = new int[BlockData.FIELD_LENGTH];
            int[] ip = new int[BlockData.FIELD_LENGTH];
            int[] port = new int[BlockData.FIELD_LENGTH];
            int[] phone1 = new int[BlockData.FIELD_LENGTH];
            int[] phone2 = new int[BlockData.FIELD_LENGTH];
            int[] phone3 = new int[BlockData.FIELD_LENGTH];
            int[] phone4 = new int[BlockData.FIELD_LENGTH];
            int[] email1 = new int[BlockData.FIELD_LENGTH];
            int[] email2 = new int[BlockData.FIELD_LENGTH];
            int[] email3 = new int[BlockData.FIELD_LENGTH];
            int[] email4 = new int[BlockData.FIELD_LENGTH];

            // gsm layout: 0 mode position, 1 status position, 2 pictures per day, 3 to 18 the
            // country name, 19 to 34 the operator name. setMmsData reads the same offsets.
            gsm[0] = cbMmsMode.Items.IndexOf(cbMmsMode.Text);
            gsm[1] = cbMmsStatus.Items.IndexOf(cbMmsStatus.Text);
            gsm[2] = System.Convert.ToInt32(nudMmsPictureNum.Value);

            int i;
            int n = 0;

            // Country and operator names are cut at 16 bytes: a 20-byte name keeps its first 16,
            // and a shorter name leaves zeros, which setMmsData trims.
            buff = Encoding.Default.GetBytes(cbMmsCountry.Text);
            n = buff.Length;
            if (n > 16)
            {
                n = 16;
            }
            for (i = 0; i < n; i++)
            {
                gsm[3 + i] = buff[i];
            }

            buff = Encoding.Default.GetBytes(cbMmsOperator.Text);
            n = buff.Length;
            if (n > 16)
            {
                n = 16;
            }
            for (i = 0; i < n; i++)
            {
                gsm[19 + i] = buff[i];
            }

            buff = Encoding.Default.GetBytes(tbMmsApn.Text);
            // Array.Copy widens each byte into an int of the field; the rest of the field stays
            // zero.
            Array.Copy(buff, apn, buff.Length);
            buff = Encoding.Default.GetBytes(tbMmsAccount.Text);
            Array.Copy(buff, account, buff.Length);
            buff = Encoding.Default.GetBytes(tbMmsPassword.Text);
            Array.Copy(buff, password, buff.Length);
            buff = Encoding.Default.GetBytes(tbMmsMmsc.Text);
            Array.Copy(buff, mmsc, buff.Length);
            buff = Encoding.Default.GetBytes(tbMmsIp.Text);
            Array.Copy(buff, ip, buff.Length);
            buff = Encoding.Default.GetBytes(tbMmsPort.Text);
            Array.Copy(buff, port, buff.Length);
            
            buff = Encoding.Default.GetBytes(tbMmsPhone1.Text);
            Array.Copy(buff, phone1, buff.Length);
            buff = Encoding.Default.GetBytes(tbMmsPhone2.Text);
            Array.Copy(buff, phone2, buff.Length);
            buff = Encoding.Default.GetBytes(tbMmsPhone3.Text);
            Array.Copy(buff, phone3, buff.Length);
            buff = Encoding.Default.GetBytes(tbMmsPhone4.Text);
            Array.Copy(buff, phone4, buff.Length);
            
            buff = Encoding.Default.GetBytes(tbMmsEmail1.Text);
            Array.Copy(buff, email1, buff.Length);
            buff = Encoding.Default.GetBytes(tbMmsEmail2.Text);
            Array.Copy(buff, email2, buff.Length);
            buff = Encoding.Default.GetBytes(tbMmsEmail3.Text);
            Array.Copy(buff, email3, buff.Length);
            buff = Encoding.Default.GetBytes(tbMmsEmail4.Text);
            Array.Copy(buff, email4, buff.Length);

            MmsData TempData = new MmsData();
            TempData.GSM = gsm;
            TempData.APN = apn;
            TempData.Account = account;
            TempData.MMSC = mmsc;
            TempData.Password = password;
            TempData.IP = ip;
            TempData.Port = port;
            TempData.Phone1 = phone1;
            TempData.Phone2 = phone2;
            TempData.Phone3 = phone3;
            TempData.Phone4 = phone4;
            TempData.Email1 = email1;
            TempData.Email2 = email2;
            TempData.Email3 = email3;
            TempData.Email4 = email4;

            return TempData.GetData();
        }

        /// <summary>
        /// Packs the SMTP tab the same way into twelve fields. The gsm field uses the MMS layout,
        /// and the port field also carries the server type and SSL choice at SMTP_TYPE_OFFSET and
        /// SMTP_SSL_OFFSET.
        /// </summary>
        private int[] SaveToSmtpFile()
        {
            byte[] buff;

            int[] gsm = new int[BlockData.FIELD_LENGTH];
            int[] apn = new int[BlockData.FIELD_LENGTH];
            int[] account = new int[BlockData.FIELD_LENGTH];
            int[] password = new int[BlockData.FIELD_LENGTH];
            int[] server = new int[BlockData.FIELD_LENGTH];
            int[] port = new int[BlockData.FIELD_LENGTH];
            int[] sendemail = new int[BlockData.FIELD_LENGTH];
            int[] sendemailpassword = new int[BlockData.FIELD_LENGTH];
            int[] email1 = new int[BlockData.FIELD_LENGTH];
            int[] email2 = new int[BlockData.FIELD_LENGTH];
            int[] email3 = new int[BlockData.FIELD_LENGTH];
            int[] email4 = new int[BlockData.FIELD_LENGTH];

            gsm[0] = cbSmtpMode.Items.IndexOf(cbSmtpMode.Text);
            gsm[1] = cbSmtpStatus.Items.IndexOf(cbSmtpStatus.Text);
            gsm[2] = System.Convert.ToInt32(nudSmtpPictureNum.Value);

            int i;
            int n = 0;

            buff = Encoding.Default.GetBytes(cbSmtpCountry.Text);
            n = buff.Length;
            if (n > 16)
            {
                n = 16;
            }
            for (i = 0; i < n; i++)
            {
                gsm[3 + i] = buff[i];
            }

            buff = Encoding.Default.GetBytes(cbSmtpOperator.Text);
            n = buff.Length;
            if (n > 16)
            {
                n = 16;
            }
            for (i = 0; i < n; i++)
            {
                gsm[19 + i] = buff[i];
            }

            buff = Encoding.Default.GetBytes(tbSmtpApn.Text);
            Array.Copy(buff, apn, buff.Length);
            buff = Encoding.Default.GetBytes(tbSmtpAccount.Text);
            Array.Copy(buff, account, buff.Length);
            
            buff = Encoding.Default.GetBytes(tbSmtpAccountPassword.Text);
            Array.Copy(buff, password, buff.Length);
            
            buff = Encoding.Default.GetBytes(tbSmtpServer.Text);
            Array.Copy(buff, server, buff.Length);
            buff = Encoding.Default.GetBytes(tbSmtpPort.Text);
            Array.Copy(buff, port, buff.Length);
            // Written after the port text has been copied so the text cannot overwrite these
            // slots; the type is the cbSmtpType position, 0 for "Other".
            port[SMTP_TYPE_OFFSET] = cbSmtpType.Items.IndexOf(cbSmtpType.Text);
            if (rdBttype2.Checked == true)
            {
                port[SMTP_SSL_OFFSET] = 0X01;
            }
            else if(rdBttype3.Checked == true)
            {
                port[SMTP_SSL_OFFSET] = 0X02;
            }
            else
            {
                port[SMTP_SSL_OFFSET] = 0X00;
            }

            buff = Encoding.Default.GetBytes(tbSmtpEmail.Text);
            Array.Copy(buff, sendemail, buff.Length);
            buff = Encoding.Default.GetBytes(tbSmtpEmailPassword.Text);
            Array.Copy(buff, sendemailpassword, buff.Length);
            buff = Encoding.Default.GetBytes(tbSmtpEmail1.Text);
            Array.Copy(buff, email1, buff.Length);
            buff = Encoding.Default.GetBytes(tbSmtpEmail2.Text);
            Array.Copy(buff, email2, buff.Length);
            buff = Encoding.Default.GetBytes(tbSmtpEmail3.Text);
            Array.Copy(buff, email3, buff.Length);
            buff = Encoding.Default.GetBytes(tbSmtpEmail4.Text);
            Array.Copy(buff, email4, buff.Length);


            SmtpData TempData = new SmtpData();
            TempData.GSM = gsm;
            TempData.GprsAPN = apn;
            TempData.GprsAccount = account;
            TempData.GprsPassword = password;
            TempData.SmtpServer = server;
            TempData.SmtpPort = port;
            TempData.SendEmail = sendemail;
            TempData.SendEmailPassword = sendemailpassword;
            TempData.SmtpEmail1 = email1;
            TempData.SmtpEmail2 = email2;
            TempData.SmtpEmail3 = email3;
            TempData.SmtpEmail4 = email4;

            return TempData.GetData();
        }
        
        /// <summary>
        /// Used by Array.ConvertAll in SaveToFile; in the default unchecked context the cast keeps
        /// the low eight bits of the int.
        /// </summary>
        private static byte IntToByte (int SourceData)
        {
            return (byte)SourceData;
        }

        #endregion

        #region Build and Reload Mobile File
        /// <summary>
        /// Rebuilds listCountry from MMSDB.DB beside the executable and then writes MMSOp.dat. The
        /// expected shape is a root whose first child is "Item", holding "Country" elements named
        /// by their first attribute, each holding operator elements whose child texts are joined
        /// with a trailing "$" for MmscOperatorData. A missing file leaves listCountry empty
        /// because it is cleared first; a malformed one shows the XmlException and returns.
        /// </summary>
        private void ReadMmsXmlFile()
        {
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, external DTDs and entities are not fetched while loading.
            xmlDoc.XmlResolver = null;
            string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName);

            listCountry.Clear();

            try
            {
                if (!File.Exists(path + "\\MMSDB.DB"))
                {
                    return;
                }
                xmlDoc.Load(path + "\\MMSDB.DB");
            }
            catch (XmlException xmlEx)
            {
                MessageBox.Show(xmlEx.Message);
                return;
            }

            XmlElement node = xmlDoc.DocumentElement;
            if (node.HasChildNodes)
            {
                XmlNode ElementItem = node.FirstChild;
                // Only the root's first child is examined; Country elements anywhere else are not
                // read.
                if (ElementItem.Name == "Item")
                {
                    XmlNodeList Countries = ElementItem.ChildNodes;

                    foreach (XmlNode Country in Countries)
                    {
                        XmlElement CountryElement = (XmlElement)Country;
                        if (CountryElement.Name == "Country")
                        {
                            // Takes the first attribute whatever its name.
                            string name = CountryElement.Attributes[0].Value;
                            MmscCounturyData ctData = new MmscCounturyData(name);

                            if (CountryElement.HasChildNodes)
                            {
                                foreach (XmlNode Operator in CountryElement)
                                {
                                    XmlElement OperatorElement = (XmlElement)Operator;
                                    string infor = "";
                                    // For example, operator children with texts "a", "b" and "c"
                                    // produce "a$b$c$", the trailing "$" included.
                                    foreach (XmlNode OperatorData in OperatorElement)
                                    {
                                        infor += OperatorData.InnerText;
                                        infor += "$";
                                    }
                                    MmscOperatorData opData = new MmscOperatorData(infor);
                                    ctData.Add(opData);
                                }
                            }
                            
                            listCountry.Add(ctData);
                        }
                    }

                }
            }

            // Sorting uses the comparison that MmscCounturyData defines; the resulting order is
            // what the combo shows and what MMSOp.dat follows.
            listCountry.Sort();
            SaveXmlFileToBinaryFile(path, 1);
        }

        /// <summary>
        /// Reads SMTPDB.DB into listSmtpCountry in the same way and then writes SMTPOp.dat. Here
        /// the list is cleared only after a successful load, so a missing or malformed file keeps
        /// the earlier contents.
        /// </summary>
        private void ReadSmtpXmlFile()
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName);

            try
            {
                if (!File.Exists(path + "\\SMTPDB.DB"))
                {
                    return;
                }
                xmlDoc.Load(path + "\\SMTPDB.DB");
            }
            catch (XmlException xmlEx)
            {
                MessageBox.Show(xmlEx.Message);
                return;
            }

            listSmtpCountry.Clear();

            XmlElement node = xmlDoc.DocumentElement;
            if (node.HasChildNodes)
            {
                XmlNode ElementItem = node.FirstChild;
                if (ElementItem.Name == "Item")
                {
                    XmlNodeList Countries = ElementItem.ChildNodes;

                    foreach (XmlNode Country in Countries)
                    {
                        XmlElement CountryElement = (XmlElement)Country;
                        if (CountryElement.Name == "Country")
                        {
                            string name = CountryElement.Attributes[0].Value;
                            SmtpCounturyData ctData = new SmtpCounturyData(name);
                            {
                                if (CountryElement.HasChildNodes)
                                {
                                    foreach (XmlNode Operator in CountryElement)
                                    {
                                        XmlElement OperatorElement = (XmlElement)Operator;
                                        string infor = "";
                                        foreach (XmlNode OperatorData in OperatorElement)
                                        {
                                            infor += OperatorData.InnerText;
                                            infor += "$";
                                        }
                                        SmtpOperatorData opData = new SmtpOperatorData(infor);
                                        ctData.Add(opData);
                                    }
                                }
                            }
                            listSmtpCountry.Add(ctData);
                        }
                    }

                }
            }

            listSmtpCountry.Sort();
            SaveXmlFileToBinaryFile(path, 2);
        }

        /// <summary>
        /// Reads "SERVER" elements from SMTPSERVER.DB into listEmailServer in file order, unsorted,
        /// each built from its child texts joined with "$"; servers without children are skipped.
        /// The list keeps its earlier contents when the file is missing or malformed, and no binary
        /// file is written.
        /// </summary>
        private void ReadSmtpEmailServerXmlFile()
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName);

            try
            {
                if (!File.Exists(path + "\\SMTPSERVER.DB"))
                {
                    return;
                }
                xmlDoc.Load(path + "\\SMTPSERVER.DB");
            }
            catch (XmlException xmlEx)
            {
                MessageBox.Show(xmlEx.Message);
                return;
            }
            listEmailServer.Clear();

            XmlElement node = xmlDoc.DocumentElement;
            if (node.HasChildNodes)
            {
                XmlNode ElementItem = node.FirstChild;
                if (ElementItem.Name == "Item")
                {
                    XmlNodeList ServerList = ElementItem.ChildNodes;

                    foreach (XmlNode Server in ServerList)
                    {
                        XmlElement Emailserver = (XmlElement)Server;
                        if (Emailserver.Name == "SERVER" && Emailserver.HasChildNodes)
                        {
                            string infor = "";
                            foreach (XmlNode ServerData in Emailserver)
                            {
                                infor += ServerData.InnerText;
                                infor += "$";
                            }

                            EmailServerData serverData = new EmailServerData(infor);
                            listEmailServer.Add(serverData);
                        }
                    }
                }
            }

        }

        // Write the operator data of every country to a binary file
        private void SaveXmlFileToBinaryFile(string path, int FileType)
        {
            // FileType 1 writes MMSOp.dat from listCountry and 2 writes SMTPOp.dat from
            // listSmtpCountry; any other value writes nothing. Each operator becomes one
            // OperatorBinaryFile record tagged with its country name, appended in list order;
            // countries without operators add nothing, and an empty list leaves an existing file
            // untouched.
            int i;
            if (FileType == 1) // MMS
            {
                byte[] buff;

                string filename = path + "\\MMSOp.dat";
                MmscOperatorData opData;
                string ctName = "";

                if (listCountry.Count > 0)
                {
                    try
                    {
                        // FileMode.Create truncates the previous file; an exception ends the write
                        // without a message.
                        FileStream fStream = new FileStream(filename, FileMode.Create);
                        BinaryWriter bWriter = new BinaryWriter(fStream);
                        foreach (MmscCounturyData Country in listCountry)
                        {
                            ctName = Country.CountryName;
                            if (Country.Count > 0)
                            {
                                for (i = 0; i < Country.Count; i++)
                                {
                                    opData = Country.GetOperatorData(i);
                                    OperatorBinaryFile operBinary = new OperatorBinaryFile(ctName, opData);
                                    buff = operBinary.GetMmsData();

                                    bWriter.Write(buff);
                                }
                            }
                        }
                        bWriter.Flush();
                        bWriter.Close();
                        fStream.Close();
                    }
                    catch (Exception err)
                    {

                    }
                }
            }
            else if (FileType == 2) // Smtp
            {
                byte[] buff;

                string filename = path + "\\SMTPOp.dat";
                SmtpOperatorData opData;
                string ctName = "";

                if (listSmtpCountry.Count > 0)
                {
                    try
                    {
                        FileStream fStream = new FileStream(filename, FileMode.Create);
                        BinaryWriter bWriter = new BinaryWriter(fStream);
                        foreach (SmtpCounturyData Country in listSmtpCountry)
                        {
                            ctName = Country.CountryName;
                            if (Country.Count > 0)
                            {
                                for (i = 0; i < Country.Count; i++)
                                {
                                    opData = Country.GetOperatorData(i);
                                    OperatorBinaryFile operBinary = new OperatorBinaryFile(ctName, opData);
                                    buff = operBinary.GetSmtpData();

                                    bWriter.Write(buff);
                                }
                            }
                        }
                        bWriter.Flush();
                        bWriter.Close();
                        fStream.Close();
                    }
                    catch (Exception err)
                    {

                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// Locks or unlocks the six GPRS and server boxes and clears them in either case, so a
        /// caller that wants values has to fill them afterwards.
        /// </summary>
        private void SetGpMmsStatus(bool Enable)
        {
            tbMmsApn.Enabled = Enable;
            tbMmsAccount.Enabled = Enable;
            tbMmsPassword.Enabled = Enable;
            tbMmsMmsc.Enabled = Enable;
            tbMmsIp.Enabled = Enable;
            tbMmsPort.Enabled = Enable;

            tbMmsApn.Clear();
            tbMmsAccount.Clear();
            tbMmsPassword.Clear();
            tbMmsMmsc.Clear();
            tbMmsIp.Clear();
            tbMmsPort.Clear();
        }

        /// <summary>
        /// Copies the selected operator's APN, user, password, MMSC, IP and port into the boxes. It
        /// looks the operator up by the two combo positions: the country position into listCountry,
        /// the operator position into that country's operators.
        /// </summary>
        private void DisplayMmsDefaultOperatorInfor()
        {
            int CountryIndex = cbMmsCountry.Items.IndexOf(cbMmsCountry.Text);
            int OperatorIndex = cbMmsOperator.Items.IndexOf(cbMmsOperator.Text);

            // Nothing is shown while either combo has no matching item, nor for the manual "Other",
            // which has no entry in listCountry and leaves the fields as the user typed them.
            if (CountryIndex >= 0 && OperatorIndex >= 0 && cbMmsCountry.Text.Equals("Other") == false)
            {
                MmscOperatorData TempData = listCountry[CountryIndex].GetOperatorData(OperatorIndex);

                tbMmsApn.Text = TempData.APN;
                tbMmsAccount.Text = TempData.User;
                tbMmsPassword.Text = TempData.Password;
                tbMmsMmsc.Text = TempData.MMSC;
                tbMmsIp.Text = TempData.IP;
                tbMmsPort.Text = TempData.Port;
            }
        }

        /// <summary>
        /// Fills seven boxes, the server, port and sender account included, so any of these typed
        /// by hand is replaced when the operator changes.
        /// </summary>
        private void DisplaySmtpDefaultOperatorInfor()
        {
            int CountryIndex = cbSmtpCountry.Items.IndexOf(cbSmtpCountry.Text);
            int OperatorIndex = cbSmtpOperator.Items.IndexOf(cbSmtpOperator.Text);

            // As for MMS, the manual "Other" has no entry in listSmtpCountry and fills nothing.
            if (CountryIndex >= 0 && OperatorIndex >= 0 && cbSmtpCountry.Text.Equals("Other") == false)
            {
                SmtpOperatorData TempData = listSmtpCountry[CountryIndex].GetOperatorData(OperatorIndex);

                tbSmtpApn.Text = TempData.GprsAPN;
                tbSmtpAccount.Text = TempData.GprsAccount;
                tbSmtpAccountPassword.Text = TempData.GprsPassword;
                tbSmtpServer.Text = TempData.SmtpServer;
                tbSmtpPort.Text = TempData.SmtpPort;
                tbSmtpEmail.Text = TempData.SendEmail;
                tbSmtpEmailPassword.Text = TempData.SendEmailPassword;
            }

        }

        /// <summary>
        /// Translates the form from the language.xml section for the given position; positions 0 to
        /// 10 map to the names listed and anything at or past 11 falls back to English. With fewer
        /// than 14 strings, as when the file is missing and two empty slots come back, the UI is
        /// left unchanged. Otherwise labels and combo items are replaced, the tabs are reset, and
        /// the captions, title and buttons are set.
        /// </summary>
        private void SetUILanguage(int CountryIndex)
        {
            string[] languageNames = new string[]{"English", "Francais", "Deutsch", "Espanol", "Russia", "Finnish", "Swedish", "Japanese", "Norwegian", "Eesti", "China"};
            string LanName = "English";
            if (CountryIndex < languageNames.Length)
            {
                LanName = languageNames[CountryIndex];
            }

            string[] strData = ReadLanguageFromXML(LanName);
            if (strData.Length >= 14)
            {
                LanguageUI lanUI = new LanguageUI(strData);
                MenuCameraUI camUI = lanUI.mcu;
                MenuVideoUI vidUI = lanUI.mvu;
                MenuSetupUI setUI = lanUI.msu;
                MenuTimeUI timUI = lanUI.mtu;
                MmsMmsUI    mmsUI = lanUI.mmu;
                MmsGprsUI   gprsUI = lanUI.mgu;
                MmsServerUI serUI = lanUI.msvu;
                MmsPhoneUI phoneUI = lanUI.mpu;
                MmsEmailUI emailUI = lanUI.meu;
                SmtpSmtpUI    smtpUI = lanUI.ssu;
                SmtpGprsUI    sgprsUI = lanUI.sgu;
                SmtpServerUI  serverUI = lanUI.svu;
                SmtpEmailUI   emailUI1 = lanUI.seu;

                // menu
                groupBox3.Text = camUI.CameraName; // Tab Camera --> Parameters
                tvMain.Nodes[0].Text = camUI.CameraName;
                label3.Text = camUI.ResolutionName;
                ModifyComboboxInfor(cbCameraResolution, camUI.ResolutionItem);
                label8.Text = camUI.IntervalName;
                ModifyComboboxInfor(cbDelay, camUI.IntervalItem);
                label6.Text = camUI.MultiName;
                ModifyComboboxInfor(cbMulti, camUI.MultiItem);
                label14.Text = lanUI.mcu.ISO;
                groupBox12.Text = vidUI.VideoName; // Tab Camera --> Video
                label12.Text = vidUI.ResolutionName;
                ModifyComboboxInfor(cbVideoResolution, vidUI.ResolutionItem);
                label10.Text = vidUI.VideoLength;
                ModifyComboboxInfor(cbVideoLength, vidUI.VideoLengthItem);
                label2.Text = vidUI.Voice;
                ModifyComboboxInfor(cbVoice, vidUI.VoiceItem);

                groupBox1.Text = setUI.SetupName; // Tab Camera --> Setup
                label1.Text = setUI.ModeName;
                ModifyComboboxInfor(cbMode, setUI.ModeItem);
                label5.Text = setUI.LanguageName;
                ModifyComboboxInfor(cbLanguage, setUI.LanguageItem);
                label7.Text = setUI.DistanceName;
                ModifyComboboxInfor(cbDistance, setUI.DistanceItem);
                label11.Text = setUI.TvModeName;
                ModifyComboboxInfor(cbTvMode, setUI.TvModeItem);
                label38.Text = setUI.DateTimeName;
                label4.Text = setUI.DateFormatName;
                ModifyComboboxInfor(cbDateFormat, setUI.DateFormatItem);
                label9.Text = setUI.PasswordOnOffName;
                ModifyComboboxInfor(cbPassword, setUI.PasswordOnOffItem);
                label37.Text = setUI.PasswordName;

                label39.Text = timUI.Timer; // Tab Camera --> Timer
                label13.Text = timUI.Timer1;
                label32.Text = timUI.Timer2;
                label33.Text = timUI.Timer3;
                label34.Text = timUI.TimerLapse;
                label15.Text = timUI.Status;
                label35.Text = timUI.StartTime;
                label36.Text = timUI.EndTime;
                // One item list serves all four timer status combos.
                ModifyComboboxInfor(cbTimerStatus1, timUI.TimerItem);
                ModifyComboboxInfor(cbTimerStatus2, timUI.TimerItem);
                ModifyComboboxInfor(cbTimerStatus3, timUI.TimerItem);
                ModifyComboboxInfor(cbTimerLapseStatus, timUI.TimerItem);

                groupBox29.Text = mmsUI.MmsName; // Tab Mms
                label30.Text = mmsUI.OnOffName;
                ModifyComboboxInfor(cbMmsStatus, mmsUI.OnOffItem);
                label40.Text = mmsUI.ModeName;
                ModifyComboboxInfor(cbMmsMode, mmsUI.ModeItem);
                label41.Text = mmsUI.CountryName;
                label42.Text = mmsUI.OperatorName;
                label17.Text = mmsUI.PictureNum;

                gpMmsGprs.Text = gprsUI.Name;
                label18.Text = gprsUI.APN;
                label28.Text = gprsUI.Account;
                label29.Text = gprsUI.Password;

                gpMmsServer.Text = serUI.Name;
                label16.Text = serUI.MMSC;
                label19.Text = serUI.IP;
                label22.Text = serUI.Port;

                gpMmsPhone.Text = phoneUI.Name;
                label21.Text = phoneUI.Phone1;
                label23.Text = phoneUI.Phone2;
                label24.Text = phoneUI.Phone3;
                label20.Text = phoneUI.Phone4;

                gpMmsEmail.Text = emailUI.Name;
                label26.Text = emailUI.Email1;
                label27.Text = emailUI.Email2;
                label31.Text = emailUI.Email3;
                label25.Text = emailUI.Email4;

                // Tab Smtp
                groupBox21.Text  = smtpUI.SmtpName;
                label48.Text = smtpUI.OnOffName;
                ModifyComboboxInfor(cbSmtpStatus, smtpUI.OnOffItem);
                label47.Text = smtpUI.ModeName;
                ModifyComboboxInfor(cbSmtpMode, smtpUI.ModeItem);
                label45.Text = smtpUI.CountryName;
                label46.Text = smtpUI.OperatorName;
                label49.Text = smtpUI.PictureNum;

                gpSmtpGprsSetting.Text = sgprsUI.Name;
                label50.Text = sgprsUI.APN;
                label64.Text = sgprsUI.Account;
                label51.Text = sgprsUI.Password;

                gpSmtpServerSetting.Text = serverUI.Name;
                label53.Text = serverUI.Server;
                label52.Text = serverUI.Port;
                label54.Text = serverUI.Email;
                label44.Text = serverUI.Password;

                gpSmtpEmailSetting.Text = emailUI1.Name;
                label56.Text = emailUI1.Email1;
                label63.Text = emailUI1.Email2;
                label65.Text = emailUI1.Email3;
                label66.Text = emailUI1.Email4;
                
                // Selects defaults in the freshly filled combos, since refilling dropped their
                // selections; this also replaces values the user had entered or loaded.
                InitializeHT300();
                InitializeMMS();
                InitializeSMTP();

                ButtonUI btnUI = lanUI.bu;
                int menuLen, mmsLen, smtpLen;
                // Centres each tab caption in about 36 characters by padding both sides with half
                // the spare width: "Menu" (4 characters) gets 16 spaces on each side. Integer
                // halving loses one space when the spare width is odd.
                int position = 36;
                menuLen = (position - btnUI.Menu.Length) / 2;
                mmsLen = (position - btnUI.Mms.Length) / 2;
                smtpLen = (position - btnUI.Smtp.Length) / 2;
                string space = "                                                                ";
                tabPageCamera.Text = space.Substring(0, menuLen) + btnUI.Menu + space.Substring(0, menuLen);
                tabPageMms.Text = space.Substring(0, mmsLen) + btnUI.Mms + space.Substring(0, mmsLen);
                tabPageSmtp.Text = space.Substring(0, smtpLen) + btnUI.Smtp + space.Substring(0, smtpLen);

                this.Text = btnUI.Title;
                btSaveInformation.Text = btnUI.Save;
                btDefaultHT300.Text = btnUI.Default;
                btModifyData.Text = btnUI.Modify;
                btAbout.Text = btnUI.About;
                btLoad.Text = btnUI.Load;
            }
        }

        /// <summary>
        /// Replacing the items also drops the selection; the callers select again afterwards.
        /// </summary>
        private void ModifyComboboxInfor(ComboBox cb, string[] infor)
        {
            cb.Items.Clear();
            cb.Items.AddRange(infor);
        }
        
        /// <summary>
        /// Returns the strings of the first "Country" element in language.xml whose name attribute
        /// equals LanguageName, walking its section and item elements in document order. Each item
        /// with children becomes one string of the child texts joined by "$", so parts "Mode",
        /// "Camera" and "Video" give "Mode$Camera$Video". A missing file yields two null slots and
        /// an unknown language an empty array, and both fail SetUILanguage's length check.
        /// </summary>
        private string[] ReadLanguageFromXML(string LanguageName)
        {
            XmlDocument xmlDoc = new XmlDocument();
            string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName);
            path += "\\language.xml";

            try
            {
                if (!File.Exists(path))
                {
                    return new string[2];
                }
            }
            catch (XmlException xmlEx)
            {
                MessageBox.Show(xmlEx.Message);
                return new string[2];
            }

            XmlReaderSettings settings = new XmlReaderSettings();
            // Comments are dropped while reading because each child of the root is cast to
            // XmlElement below.
            settings.IgnoreComments = true;
            XmlReader read = XmlReader.Create(path, settings);

            xmlDoc.Load(read);
            read.Close();

            List<XmlNode> itemList = new List<XmlNode>();
            XmlElement xmlElement = xmlDoc.DocumentElement;
            if (xmlElement.HasChildNodes)
            {
                XmlNodeList xmlNodeList = xmlElement.ChildNodes;
                foreach (XmlNode countryNode in xmlNodeList)
                {
                    XmlElement countryElement = (XmlElement)countryNode;
                    if(countryElement.Name.Equals("Country"))
                    {
                        if(countryElement.GetAttribute("name").Equals(LanguageName))
                        {
                            if(countryNode.HasChildNodes)
                            {

                                foreach( XmlNode section in countryNode)
                                {
                                    if(section.HasChildNodes)
                                    {
                                        foreach (XmlNode item in section)
                                        {
                                            itemList.Add(item);    
                                        }    
                                    }
                                }
                            }
                            break;
                        }
                    }
                }
            }

            List<string> strBuf = new List<string>();

            foreach (XmlNode item in itemList)
            {
                if (item.HasChildNodes)
                {
                    string text = "";
                    foreach (XmlNode part in item)
                    {
                        if(text.Length > 0)
                            text += "$";
                        text += part.InnerText;
                    }
                    strBuf.Add(text);
                }
            }

            return strBuf.ToArray();
		}

        private void rdBttype1_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Position 0, "Other", unlocks server, port and SSL choice, clears server and port and
        /// selects No SSL. Any other position locks them and, when listEmailServer has an entry for
        /// it, fills them from listEmailServer[position - 1]: position 2 reads the second server,
        /// whose Kind picks SSL, STARTTLS or no SSL regardless of case. Without such an entry, the
        /// designer names Gmail and Hotmail get fixed settings and any other name leaves the boxes
        /// as they were.
        /// </summary>
        private void cbSmtpType_SelectedIndexChanged(object sender, EventArgs e)
        {
            int SmtpIndex = cbSmtpType.Items.IndexOf(cbSmtpType.Text);

            if (SmtpIndex == 0)
            {
                gbSSL.Enabled = true;
                rdBttype1.Checked = true;
                tbSmtpServer.Text = "";
                tbSmtpPort.Text = "";
                tbSmtpServer.Enabled = true;
                tbSmtpPort.Enabled = true;
            }
            else
            {
                gbSSL.Enabled = false;
                tbSmtpServer.Enabled = false;
                tbSmtpPort.Enabled = false;
                if (listEmailServer.Count > 0 && SmtpIndex < listEmailServer.Count + 1)
                {
                    EmailServerData serverData = listEmailServer[SmtpIndex - 1];

                    tbSmtpServer.Text = serverData.Http.ToString();
                    tbSmtpPort.Text = serverData.Port.ToString();

                    string kind = serverData.Kind.ToUpper();

                    if (kind.Equals("SSL"))
                    {
                        rdBttype2.Checked = true;
                    }
                    else if (kind.Equals("STARTTLS"))
                    {
                        rdBttype3.Checked = true;
                    }
                    else
                    {
                        rdBttype1.Checked = true;

                    }
                }
                else
                {
                    gbSSL.Enabled = false;
                    tbSmtpServer.Enabled = false;
                    tbSmtpPort.Enabled = false;

                    if (cbSmtpType.Text.ToUpper().Equals("GMAIL"))
                    {
                        rdBttype2.Checked = true;
                        tbSmtpServer.Text = "smtp.gmail.com";
                        tbSmtpPort.Text = "465";
                    }
                    else if (cbSmtpType.Text.ToUpper().Equals("HOTMAIL"))
                    {
                        rdBttype3.Checked = true;
                        tbSmtpServer.Text = "smtp.live.com";
                        tbSmtpPort.Text = "25";
                    }
                }
            }
        }

        /// <summary>
        /// Pushes a loaded CameraData into the camera tab. Each stored value is used as an index
        /// into the current combo items, so a position past them throws; the message box shows it,
        /// and the fields after that point keep their values.
        /// </summary>
        private void setMenuData(CameraData data)
        {
            try
            {
                cbMode.Text = cbMode.Items[data.Mode].ToString();
                cbCameraResolution.Text = cbCameraResolution.Items[data.CameraResolution].ToString();
                cbDelay.Text = cbDelay.Items[data.Interval].ToString();
                cbMulti.Text = cbMulti.Items[data.Multi].ToString();
                cbISO.Text = cbISO.Items[data.ISO].ToString();

                byte[] cameraIDB = Array.ConvertAll(data.CameraID,
                                                    s => (byte)s);
                // Decoded as ASCII; an empty result falls back to the default "0000".
                tbID.Text = Encoding.ASCII.GetString(cameraIDB);
                if (tbID.Text.Length <= 0)
                {
                    tbID.Text = "0000";
                }


                cbVideoResolution.Text = cbVideoResolution.Items[data.VideoResolution].ToString();
                cbVideoLength.Text = cbVideoLength.Items[data.VideoLength].ToString();
                cbVoice.Text = cbVoice.Items[data.Voice].ToString();
                cbDateFormat.Text = cbDateFormat.Items[data.DateFormat].ToString();
                cbDistance.Text = cbDistance.Items[data.Distance].ToString();
                cbLanguage.Text = cbLanguage.Items[data.Language].ToString();

                // The Flow----->timer
                int[] timerA = data.Timer1;
                // Times are rebuilt as HH:mm:ss text with the "#00" format, so 6, 5 and 0 give
                // "06:05:00", which the picker then parses.
                cbTimerStatus1.Text = cbTimerStatus1.Items[timerA[0]].ToString();
                dtOpen1.Text = timerA[1].ToString("#00") + ":" + timerA[2].ToString("#00")
                        + ":" + timerA[3].ToString("#00");
                dtClose1.Text = timerA[4].ToString("#00") + ":" + timerA[5].ToString("#00")
                        + ":" + timerA[6].ToString("#00");

                int[] timerB = data.Timer2;
                cbTimerStatus2.Text = cbTimerStatus2.Items[timerB[0]].ToString();
                dtOpen2.Text = timerB[1].ToString("#00") + ":" + timerB[2].ToString("#00")
                        + ":" + timerB[3].ToString("#00");
                dtClose2.Text = timerB[4].ToString("#00") + ":" + timerB[5].ToString("#00")
                        + ":" + timerB[6].ToString("#00");

                int[] timerC = data.Timer3;
                cbTimerStatus3.Text = cbTimerStatus3.Items[timerC[0]].ToString();
                dtOpen3.Text = timerC[1].ToString("#00") + ":" + timerC[2].ToString("#00")
                        + ":" + timerC[3].ToString("#00");
                dtClose3.Text = timerC[4].ToString("#00") + ":" + timerC[5].ToString("#00")
                        + ":" + timerC[6].ToString("#00");

                int[] tlapse = data.TimerLapse;
                cbTimerLapseStatus.Text = cbTimerLapseStatus.Items[tlapse[0]].ToString();
                dtTimerLapse.Text = tlapse[1].ToString("#00") + ":" + tlapse[2].ToString("#00")
                        + ":" + tlapse[3].ToString("#00");

                cbTvMode.Text = cbTvMode.Items[data.TVMode].ToString();
                cbPassword.Text = cbPassword.Items[data.PasswordSwitch].ToString();

                // Password
                byte[] passwords = new byte[4];
                // Exactly four values are read back, matching the four SaveToMenuFile writes.
                int[] password1 = data.PasswordInfor;
                for (int i = 0; i < 4; i++)
                {
                    passwords[i] = (byte)password1[i];
                }
                mtbPassword.Text = Encoding.Default.GetString(passwords);


            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Restores the MMS tab: status and mode by position first, since the mode handler rebuilds
        /// the country and operator lists and resets the boxes, then the text fields, then country
        /// and operator by name. The country is matched only when it is listed in the current combo
        /// and is not "Other"; an operator name missing from its list falls back to the first
        /// operator.
        /// </summary>
        private void setMmsData(MmsData data)
        {
            int[] mmsData = data.GSM;
            // An index outside a combo's items throws, and the message box shows the error.
            // Fields after the failing one keep their earlier values.
            try
            {
                cbMmsStatus.Text = cbMmsStatus.Items[mmsData[1]].ToString();
                cbMmsMode.Text = cbMmsMode.Items[mmsData[0]].ToString();
                nudMmsPictureNum.Value = mmsData[2];

                tbMmsApn.Text = Encoding.Default.GetString(MyselfClass.IntToByte(data.APN));
                tbMmsAccount.Text = Encoding.Default.GetString(MyselfClass.IntToByte(data.Account));
                tbMmsPassword.Text = Encoding.Default.GetString(MyselfClass.IntToByte(data.Password));
                tbMmsMmsc.Text = Encoding.Default.GetString(MyselfClass.IntToByte(data.MMSC));
                tbMmsIp.Text = Encoding.Default.GetString(MyselfClass.IntToByte(data.IP));
                tbMmsPort.Text = Encoding.Default.GetString(MyselfClass.IntToByte(data.Port));

                int[] countryByte = new int[16];
                int[] operatorByte = new int[16];
                Array.Copy(mmsData, 3, countryByte, 0, 16);
                Array.Copy(mmsData, 19, operatorByte, 0, 16);
                // Trailing zeros from the fixed 16-byte slots are trimmed so the names can match
                // the combo items.
                string countryStr = Encoding.Default.GetString(MyselfClass.IntToByte(countryByte)).TrimEnd('\0');
                string operatorStr = Encoding.Default.GetString(MyselfClass.IntToByte(operatorByte)).TrimEnd('\0');

                int ci = cbMmsCountry.Items.IndexOf(countryStr);
                if (!countryStr.Equals("Other") && ci >= 0 && ci < listCountry.Count)
                {
                    cbMmsCountry.Text = cbMmsCountry.Items[ci].ToString();

                    string[] OperatorNames = listCountry[ci].GetOperatorName();
                    if (OperatorNames.Length > 0 && cbMmsCountry.Items.Count > 0)
                    {
                        cbMmsOperator.Items.Clear();
                        cbMmsOperator.Items.AddRange(OperatorNames);

                        if (cbMmsOperator.Items.Contains(operatorStr))
                        {
                            cbMmsOperator.Text = operatorStr;
                        }
                        else
                        {
                            cbMmsOperator.Text = cbMmsOperator.Items[0].ToString();
                        }
                    }
                }

                // phone info
                tbMmsPhone1.Text = Encoding.Default.GetString(MyselfClass.IntToByte(data.Phone1));
                tbMmsPhone2.Text = Encoding.Default.GetString(MyselfClass.IntToByte(data.Phone2));
                tbMmsPhone3.Text = Encoding.Default.GetString(MyselfClass.IntToByte(data.Phone3));
                tbMmsPhone4.Text = Encoding.Default.GetString(MyselfClass.IntToByte(data.Phone4));
                //email info
                tbMmsEmail1.Text = Encoding.Default.GetString(MyselfClass.IntToByte(data.Email1));
                tbMmsEmail2.Text = Encoding.Default.GetString(MyselfClass.IntToByte(data.Email2));
                tbMmsEmail3.Text = Encoding.Default.GetString(MyselfClass.IntToByte(data.Email3));
                tbMmsEmail4.Text = Encoding.Default.GetString(MyselfClass.IntToByte(data.Email4));
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Restores the SMTP tab in the same order as setMmsData, then the server type and SSL flag
        /// stored in the port field.
        /// </summary>
        private void setSmtpData(SmtpData data)
        {
            int[] smtpData = data.GSM;
            // As in setMmsData, a bad index ends the restore with a message, and the remaining
            // fields keep their old values.
            try
            {
                cbSmtpStatus.Text = cbSmtpStatus.Items[smtpData[1]].ToString();
                cbSmtpMode.Text = cbSmtpMode.Items[smtpData[0]].ToString();
                nudSmtpPictureNum.Value = smtpData[2];

                tbSmtpApn.Text = Encoding.Default.GetString(MyselfClass.IntToByte(data.GprsAPN));
                tbSmtpAccount.Text = Encoding.Default.GetString(MyselfClass.IntToByte(data.GprsAccount));
                tbSmtpAccountPassword.Text = Encoding.Default.GetString(MyselfClass.IntToByte(data.GprsPassword));

                int[] countryByte = new int[16];
                int[] operatorByte = new int[16];
                Array.Copy(smtpData, 3, countryByte, 0, 16);
                Array.Copy(smtpData, 19, operatorByte, 0, 16);
                string countryStr = Encoding.Default.GetString(MyselfClass.IntToByte(countryByte)).TrimEnd('\0');
                string operatorStr = Encoding.Default.GetString(MyselfClass.IntToByte(operatorByte)).TrimEnd('\0');

                int ci = cbSmtpCountry.Items.IndexOf(countryStr);
                if (!countryStr.Equals("Other") && ci >= 0 && ci < listSmtpCountry.Count)
                {
                    cbSmtpCountry.Text = cbSmtpCountry.Items[ci].ToString();

                    string[] OperatorNames = listSmtpCountry[ci].GetOperatorName();
                    if (OperatorNames.Length > 0 && cbSmtpCountry.Items.Count > 0)
                    {
                        cbSmtpOperator.Items.Clear();
                        cbSmtpOperator.Items.AddRange(OperatorNames);

                        if (cbSmtpOperator.Items.Contains(operatorStr))
                        {
                            cbSmtpOperator.Text = operatorStr;
                        }
                        else
                        {
                            cbSmtpOperator.Text = cbSmtpOperator.Items[0].ToString();
                        }
                    }
                }

                // The type is applied before the SSL, server and port values because its handler
                // rewrites all three; setting them afterwards keeps the saved values. A type past
                // the current items is ignored.
                int type = data.SmtpPort[SMTP_TYPE_OFFSET];
                int ssl = data.SmtpPort[SMTP_SSL_OFFSET];

                if (type < cbSmtpType.Items.Count)
                {
                    cbSmtpType.Text = cbSmtpType.Items[type].ToString();
                }

                // The SSL flag reads as in SaveToSmtpFile: 1 SSL, 2 STARTTLS, anything else No
                // SSL.
                if (ssl == 1)
                {
                    rdBttype2.Checked = true;
                }
                else if (ssl == 2)
                {
                    rdBttype3.Checked = true;
                }
                else
                {
                    rdBttype1.Checked = true;
                }

                tbSmtpServer.Text = Encoding.Default.GetString(MyselfClass.IntToByte(data.SmtpServer));
                tbSmtpPort.Text = Encoding.Default.GetString(MyselfClass.IntToByte(data.SmtpPort));
                tbSmtpEmail.Text = Encoding.Default.GetString(MyselfClass.IntToByte(data.SendEmail));
                tbSmtpEmailPassword.Text = Encoding.Default.GetString(MyselfClass.IntToByte(data.SendEmailPassword));
                tbSmtpEmail1.Text = Encoding.Default.GetString(MyselfClass.IntToByte(data.SmtpEmail1));
                tbSmtpEmail2.Text = Encoding.Default.GetString(MyselfClass.IntToByte(data.SmtpEmail2));
                tbSmtpEmail3.Text = Encoding.Default.GetString(MyselfClass.IntToByte(data.SmtpEmail3));
                tbSmtpEmail4.Text = Encoding.Default.GetString(MyselfClass.IntToByte(data.SmtpEmail4));
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        #region variable structure

        private void tbID_TextChanged(object sender, EventArgs e)
        {
            
        }
        #endregion

        /// <summary>
        /// Rejects every typed character by default and lets through only ASCII letters, digits,
        /// backspace and the five symbols listed, so the ID encodes to one byte per character when
        /// saved.
        /// </summary>
        private void tbID_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar >= 'A' && e.KeyChar <= 'Z')
                || (e.KeyChar >= 'a' && e.KeyChar <= 'z')
                || (e.KeyChar == 0x08) // backspace
                || (e.KeyChar == 0x2E) // point "."
                || (e.KeyChar == 0x25) // "%"
                || (e.KeyChar == 0x27) // single quote
                || (e.KeyChar == 0x24) // "$"
                || (e.KeyChar == 0x23) // "#"
                )
            {
                e.Handled = false;
            }
        }

  }
}
