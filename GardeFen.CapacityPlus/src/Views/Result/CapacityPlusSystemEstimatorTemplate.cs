using System;
using System.Drawing;
using System.Windows.Forms;
using GardeFen.CapacityPlus.Views.Common;
using GardeFen.CapacityPlus.Views.CapacityPlus;
using GardeFen.CapacityPlus.Views.LinkedCapacityPlus;

namespace GardeFen.CapacityPlus.Views.Result
{
    /// <summary>
    /// This class represents the functionality of CapacityPlus System Estimator user control.
    /// It controls the behaviour of the estimator screen, performs initial data setting,User interface events.
    /// </summary>
	public partial class CapacityPlusSystemEstimatorTemplate : UserControl, IContainerActionView
    {       
		private IViewController _controller;

        /// <summary>
        /// The single-site layout is 1353 x 687; the linked layout is 1315 x 624, the same size the
        /// Designer gives this control.
        /// </summary>
        private int _CapacityPlusTemplateWidht = 1353;
        private int _CapacityPlusTemplateHeight = 687;

        private int _LinkedCapacityPlusTemplateWidht = 1315;
        private int _LinkedCapacityPlusTemplateHeight = 624;

        /// <summary>
        /// Each setup method creates one of these two templates and leaves the other alone. Where
        /// both exist, most members below give the linked template precedence.
        /// </summary>
        CapacityPlusTemplate CapacityPlusTemplate { get; set; }
        LinkedCapacityPlusTemplate LinkedCapacityPlusTemplate { get; set; }

        /// <summary>
        /// Sets the properties of LinkedCapacityPlusTemplate
        /// </summary>
		public void SetupLinkedCapacityPlusFeature(int siteNumber)
		{
            // The linked template takes less room, so the control shrinks to the linked size and
            // the results panel moves up.
            this.Width = _LinkedCapacityPlusTemplateWidht;
            this.Height = _LinkedCapacityPlusTemplateHeight;

            // Both setup methods override the Designer position of the results panel (y = 381).
            // The linked layout puts it at y = 322 and the single-site layout at y = 362.
            resultPanel.Location = new Point(-1, 322);

            // Each call adds a new template to the panel. An earlier template stays in the panel,
            // but the property then refers only to the newest one.
            LinkedCapacityPlusTemplate = new LinkedCapacityPlusTemplate();
            LinkedCapacityPlusTemplate.SelectedSite = siteNumber;
            this.panelEstimateType.Controls.Add(LinkedCapacityPlusTemplate);
		}

        /// <summary>
        /// Sets the properties of CapacityPlusTemplate
        /// </summary>
        public void SetupCapacityPlusFeature()
        {
            this.Width = _CapacityPlusTemplateWidht;
            this.Height = _CapacityPlusTemplateHeight;

            resultPanel.Location = new Point(-1, 362);
            
            // Same as the linked case: a second call adds a second template, and only the newest
            // one is reachable through the property.
            CapacityPlusTemplate = new CapacityPlusTemplate();
            
            this.panelEstimateType.Controls.Add(CapacityPlusTemplate);
        }

        /// <summary>
        /// Intializes required events on  CapacityPlusTemplate or LinkedCapacityPlusTemplate
        /// </summary>
        public void InitialiseEvents()
        {
            // Call this after a setup method, because it only subscribes to a template that
            // already exists. The linked template wins if both exist. Each call adds another
            // subscription, so a second call makes every handler run twice.
            if (LinkedCapacityPlusTemplate != null)
            {
                LinkedCapacityPlusTemplate.ItemChanged += new EventHandler(item_Changed);
                LinkedCapacityPlusTemplate.ItemChecked += new EventHandler(enableEnhanced_GPS);
                LinkedCapacityPlusTemplate.ItemUnChecked += new EventHandler(disableEnhanced_GPS);
            }
            else if(CapacityPlusTemplate != null)
            {
                CapacityPlusTemplate.ItemChanged += new EventHandler(item_Changed);
                CapacityPlusTemplate.ItemChecked += new EventHandler(enableEnhanced_GPS);
                CapacityPlusTemplate.ItemUnChecked += new EventHandler(disableEnhanced_GPS);
            }
        }

        /// <summary>
        /// Initialize components of CapacityPlusSystemEstimatorTemplate 
        /// </summary>
        public CapacityPlusSystemEstimatorTemplate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set the controller
        /// </summary>
        /// <param name="controller"></param>
        public void SetController(IViewController controller)
        {
            this._controller = controller;
        }
        #region ICapacityPlusCalculatorView Members

        /// <summary>
        /// T1 - The total no of trunked repeaters calculated to satisfy trunked voice demand with data revert risers
        /// </summary>
        public string TotalTrunkedRepeaters1
        {
            get
            {
                // Results grid layout: lblTotal1-4 are row 1, lblTotal5-8 are row 2 and
                // lblTotal9-12 are row 3. Within a row the columns are trunked repeaters, revert
                // repeaters, trunk control stations and control stations, in that order.
                return lblTotal1.Text;
            }
            set
            {
                // Every result setter goes through CheckCapacity, which colours the cell and also
                // shows the shared error label for a "CE" cell.
                lblTotal1.Text = CheckCapacity(lblTotal1, value);
            }
        }

        /// <summary>
        /// T2 - The total no of trunked repeaters calculated to satisfy trunked voice demand with data revert risers + 
        /// channels required to satisfy enhanced GPS demand
        /// </summary>
        public string TotalTrunkedRepeaters2
        {
            get
            {
                return lblTotal5.Text;
            }
            set
            {
                lblTotal5.Text = CheckCapacity(lblTotal5, value);
            }
        }

        /// <summary>
        /// T3 - The total no of trunked repeaters calculated to satisfy trunked voice demand with data revert risers  
        /// + channels required to satisfy enhanced GPS schedule reporting
        /// </summary>
        public string TotalTrunkedRepeaters3
        {
            get
            {
                return lblTotal9.Text;
            }
            set
            {
                lblTotal9.Text = CheckCapacity(lblTotal9, value);
            }
        }

        /// <summary>
        /// R1 - The total no data revert repeaters
        /// </summary>
        public string TotalRevertRepeaters1
        {
            get
            {
                return lblTotal2.Text;
            }
            set
            {
                // Row 1 is the case without data revert channels. This cell always shows "-"
                // whatever value is assigned, and CheckCapacity is not run for it.
                lblTotal2.Text = "-";
            }
        }

        /// <summary>
        /// R2 - The total no of trunked repeaters calculated to satisfy trunked voice demand with data revert risers
        /// </summary>
        public string TotalRevertRepeaters2
        {
            get
            {
                return lblTotal6.Text;
            }
            set
            {
                lblTotal6.Text = CheckCapacity(lblTotal6, value);
            }
        }

        /// <summary>
        /// R3 - The total no of trunked repeaters calculated to satisfy trunked voice demand with data revert +
        /// channels required to satisfy enhanced GPS schedule reporting
        /// </summary>
        public string TotalRevertRepeaters3
        {
            get
            {
                return lblTotal10.Text;
            }
            set
            {
                lblTotal10.Text = CheckCapacity(lblTotal10, value);
            }
        }

        /// <summary>
        /// TCS1 - The total no of trunked control stations required to support user group size 
        /// </summary>
        public string TotalTrunkedStations1
        {
            get
            {
                return lblTotal3.Text;
            }
            set
            {
                lblTotal3.Text = CheckCapacity(lblTotal3, value);
            }
        }

        /// <summary>
        /// TCS2 - The total no of trunked control stations required to support user group size 
        /// + channels required to satisfy enhanced GPS demand
        /// </summary>
        public string TotalTrunkedStations2
        {
            get
            {
                return lblTotal7.Text;
            }
            set
            {
                lblTotal7.Text = CheckCapacity(lblTotal7, value);
            }
        }

        /// <summary>
        /// TCS3 - The total no of trunked control stations required to support user group size 
        /// + channels required to satisfy enhanced GPS demand
        /// </summary>
        public string TotalTrunkedStations3
        {
            get
            {
                return lblTotal11.Text;
            }
            set
            {
                lblTotal11.Text = CheckCapacity(lblTotal11, value);
            }
        }

        /// <summary>
        /// CS1 - The total no of conventional control stations required to support user group size 
        /// </summary>
        public string TotalStations1
        {
            get
            {
                return lblTotal4.Text;
            }
            set
            {
                lblTotal4.Text = CheckCapacity(lblTotal4, value);
            }
        }

        /// <summary>
        /// CS2 - The total no of conventional control stations required to support user group size 
        /// + channels required to satisfy enhanced GPS demand
        /// </summary>
        public string TotalStations2
        {
            get
            {
                return lblTotal8.Text;
            }
            set
            {
                lblTotal8.Text = CheckCapacity(lblTotal8, value);
            }
        }

        /// <summary>
        /// CS3 - The total no of trunked control stations required to support user group size 
        /// </summary>
        public string TotalStations3
        {
            get
            {
                return lblTotal12.Text;
            }
            set
            {
                lblTotal12.Text = CheckCapacity(lblTotal12, value);
            }
        }

        /// <summary>
        /// The total no of repeaters calculated to satisfy enhanced GPS demand
        /// </summary>
        public string TotalEnhancedGPS
        {
            get
            {
                return lblEnhancedGPS.Text;
            }
            set
            {
                lblEnhancedGPS.Text = CheckCapacity(lblEnhancedGPS, value);
            }
        }

        /// <summary>
        /// The total no of data revert channels 
        /// </summary>
        public string TotalDataRevertChannels
        {
            get
            {
                return lblDataRevertChannels.Text;
            }
            set
            {
                lblDataRevertChannels.Text = CheckCapacity(lblDataRevertChannels, value);
            }
        }
        #endregion

        /// <summary>
        /// The total number of wide area users in the system
        /// </summary>
        public int TotalWideUsers
        {
            get
            {
                // A single-site system has no wide-area users, so this reads 0 when only the
                // single-site template exists.
                if (LinkedCapacityPlusTemplate != null)
                {
                    return LinkedCapacityPlusTemplate.TotalWideUsers;
                }
                else
                {
                    return 0;
                }

            }
            set
            {
                if (LinkedCapacityPlusTemplate != null)
  			    {
                    LinkedCapacityPlusTemplate.TotalWideUsers = value;
  			    } 
                else
                {
                    // A single-site system has no wide-area users to set.
                }
            }
        }

        /// <summary>
        /// The average number of wide area voice calls per hour
        /// </summary>
        public double AverageWideVoiceCalls
        {
            get
            {
                if (LinkedCapacityPlusTemplate != null)
                {
                    return LinkedCapacityPlusTemplate.AverageWideVoiceCalls;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                if (LinkedCapacityPlusTemplate != null)
                {
                    LinkedCapacityPlusTemplate.AverageWideVoiceCalls = value;
                }
                else
                {
                    // A single-site system has no wide-area calls to set.
                }
            }
        }

        /// <summary>
        /// The number of local users
        /// </summary>
        public int TotalLocalUsers
        {
            get
            {
                // Every input property follows the same rule: use the linked template if it
                // exists, otherwise the single-site one. At least one of the two must have been
                // set up first.
                if (LinkedCapacityPlusTemplate != null)
                {
                    return LinkedCapacityPlusTemplate.TotalLocalUsers;
                }
                else
                {
                    return CapacityPlusTemplate.totalLocalUsers;
                }

            }
            set
            {
                if (LinkedCapacityPlusTemplate != null)
                {
                    LinkedCapacityPlusTemplate.TotalLocalUsers = value;
                }
                else
                {
                    CapacityPlusTemplate.totalLocalUsers = value;
                }
            }
        }

        /// <summary>
        /// The number of wide area voice user
        /// </summary>
        public int totalWideAreaUsers
        {
            get
            {
                // This reads the same template value as TotalWideUsers.
                if (LinkedCapacityPlusTemplate != null)
                {
                    return LinkedCapacityPlusTemplate.TotalWideUsers;
                }
                else
                {
                    return 0;
                }

            }
            set
            {
                if (LinkedCapacityPlusTemplate != null)
                {
                    LinkedCapacityPlusTemplate.TotalWideUsers = value;
                }
                else
                {
                    // A single-site system has no wide-area users to set.
                }
            }
        }

        /// <summary>
        /// The Average Local Voice Calls
        /// </summary>
        public double AverageLocalVoiceCalls
        {
            get
            {
                if (LinkedCapacityPlusTemplate != null)
                {
                    return LinkedCapacityPlusTemplate.AverageLocalVoiceCalls;
                }
                else
                {
                    return CapacityPlusTemplate.averageLocalVoiceCalls;
                }

            }
            set
            {
                if (LinkedCapacityPlusTemplate != null)
                {
                    LinkedCapacityPlusTemplate.AverageLocalVoiceCalls = value;
                }
                else
                {
                    CapacityPlusTemplate.averageLocalVoiceCalls = value;
                }
            }
        }

        /// <summary>
        /// The Average Radio to Radio Data Calls 
        /// </summary>
        public double AverageRadioToRadioDataCalls
        {
            get
            {
                if (LinkedCapacityPlusTemplate != null)
                {
                    return LinkedCapacityPlusTemplate.AverageRadioToRadioDataCalls;
                }
                else
                {
                    return CapacityPlusTemplate.averageRadioToRadioDataCalls;
                }
            }
            set
            {
                if (LinkedCapacityPlusTemplate != null)
                {
                    LinkedCapacityPlusTemplate.AverageRadioToRadioDataCalls = value;
                }
                else
                {
                    CapacityPlusTemplate.averageRadioToRadioDataCalls = value;
                }
            }
        }

        /// <summary>
        /// The Average Server to Radio Data Calls 
        /// </summary>
        public double AverageServerToRadioDataCalls
        {
            get
            {
                if (LinkedCapacityPlusTemplate != null)
                {
                    return LinkedCapacityPlusTemplate.AverageServerToRadioDataCalls;
                }
                else
                {
                    return CapacityPlusTemplate.averageServerToRadioDataCalls;
                }
            }
            set
            {
                if (LinkedCapacityPlusTemplate != null)
                {
                    LinkedCapacityPlusTemplate.AverageServerToRadioDataCalls = value;
                }
                else
                {
                    CapacityPlusTemplate.averageServerToRadioDataCalls = value;
                }
            }
        }

        /// <summary>
        /// The Average Radio to Server Data Calls 
        /// </summary>
        public double AverageRadioToServerDataCalls
        {
            get
            {
                if (LinkedCapacityPlusTemplate != null)
                {
                    return LinkedCapacityPlusTemplate.AverageRadioToServerDataCalls;
                }
                else
                {
                    return CapacityPlusTemplate.averageRadioToServerDataCalls;
                }
            }
            set
            {
                if (LinkedCapacityPlusTemplate != null)
                {
                    LinkedCapacityPlusTemplate.AverageRadioToServerDataCalls = value;
                }
                else
                {
                    CapacityPlusTemplate.averageRadioToServerDataCalls = value;
                }
            }
        }

        /// <summary>
        /// The Average Radio to Server Gps Ars Calls 
        /// </summary>
        public double AverageRadioToServerGpsArsCalls
        {
            get
            {
                if (LinkedCapacityPlusTemplate != null)
                {
                    return LinkedCapacityPlusTemplate.AverageRadioToServerGpsArsCalls;
                }
                else
                {
                    return CapacityPlusTemplate.averageRadioToServerGpsArsCalls;
                }
            }
            set
            {
                if (LinkedCapacityPlusTemplate != null)
                {
                    LinkedCapacityPlusTemplate.AverageRadioToServerGpsArsCalls = value;
                }
                else
                {
                    CapacityPlusTemplate.averageRadioToServerGpsArsCalls = value;
                }
            }
        }

        /// <summary>
        /// Is Enhanced GPS Yes
        /// </summary>
        public bool EnhancedGPSYes
        {
            get
            {
                if (LinkedCapacityPlusTemplate != null)
                {
                    return LinkedCapacityPlusTemplate.EnhancedGPSYes;
                }
                else
                {
                    return CapacityPlusTemplate.enhancedGPSYes;
                }
            }
            set
            {
                if (LinkedCapacityPlusTemplate != null)
                {
                    LinkedCapacityPlusTemplate.EnhancedGPSYes = value;
                }
                else
                {
                    CapacityPlusTemplate.enhancedGPSYes = value;
                }
            }
        }

        /// <summary>
        /// Is Enhanced GPS No
        /// </summary>
        public bool EnhancedGPSNo
        {
            get
            {
                if (LinkedCapacityPlusTemplate != null)
                {
                    return LinkedCapacityPlusTemplate.EnhancedGPSNo;
                }
                else
                {
                    return CapacityPlusTemplate.enhancedGPSNo;
                }
            }
            set
            {
                if (LinkedCapacityPlusTemplate != null)
                {
                    LinkedCapacityPlusTemplate.EnhancedGPSNo = value;
                }
                else
                {
                    CapacityPlusTemplate.enhancedGPSNo = value;
                }
            }
        }

        /// <summary>
        /// The Enhanced Channels
        /// </summary>
        public string EnhancedChannels
        {
            get
            {
                if (LinkedCapacityPlusTemplate != null)
                {
                    return LinkedCapacityPlusTemplate.EnhancedChannels;
                }
                else
                {
                    return CapacityPlusTemplate.enhancedChannels;
                }

            }
            set
            {
                if (LinkedCapacityPlusTemplate != null)
                {
                    LinkedCapacityPlusTemplate.EnhancedChannels = value;
                }
                else
                {
                    CapacityPlusTemplate.enhancedChannels = value;
                }
            }
        }

        /// <summary>
        /// Binds the enhanced channels to the drop down items
        /// </summary>
        /// <param name="enhancedChannels"></param>
        public void BindEnhancedChannels(string[] enhancedChannels)
        {
            // Whichever branch is taken, the linked template receives the channels whenever it
            // exists. The single-site template receives them only when no linked template exists.
            if (CapacityPlusTemplate != null)
            {
                if (LinkedCapacityPlusTemplate != null)
                {
                    LinkedCapacityPlusTemplate.BindEnhancedChannels(enhancedChannels);
                }
                else
                {
                    CapacityPlusTemplate.BindEnhancedChannels(enhancedChannels);
                }
            }
            else
            {
                if (LinkedCapacityPlusTemplate != null)
                {
                    LinkedCapacityPlusTemplate.BindEnhancedChannels(enhancedChannels);
                }
                else
                {
                    LinkedCapacityPlusTemplate.BindEnhancedChannels(enhancedChannels);
                }
            }
          
        }

        #region CapacityPlus System Estimator Events
       
        /// <summary>
        /// Item changed event handler to restart the calculation process
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void item_Changed(object sender, EventArgs e)
        {
            // Any input change recalculates every result, not just the cells the input affects.
            StartCalculationProcess();
        }

        /// <summary>
        /// Disable the enhanced_GPS controls
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void disableEnhanced_GPS(object sender, EventArgs e)
        {
            // Row 3 and the enhanced GPS and data revert detail lines are hidden. Rows 1 and 2
            // always stay visible.
            lblResult3.Visible = false;
            lblResult4.Visible = false;
            lblResult5.Visible = false;

            lblTotal9.Visible = false;
            lblTotal10.Visible = false;
            lblTotal11.Visible = false;
            lblTotal12.Visible = false;

            lblEnhancedGPS.Visible = false;
            lblDataRevertChannels.Visible = false;
        }

        /// <summary>
        /// Enable the enhanced_GPS controls
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void enableEnhanced_GPS(object sender, EventArgs e)
        {
            // This is the reverse of disableEnhanced_GPS and shows the same set of labels. Their
            // text is kept from the last calculation.
            lblResult3.Visible = true;
            lblResult4.Visible = true;
            lblResult5.Visible = true;

            lblTotal9.Visible = true;
            lblTotal10.Visible = true;
            lblTotal11.Visible = true;
            lblTotal12.Visible = true;

            lblEnhancedGPS.Visible = true;
            lblDataRevertChannels.Visible = true;
        }

        /// <summary>
        /// Check the capacity 
        /// </summary>
        /// <param name="label"></param>
        /// <param name="textOut"></param>
        /// <returns></returns>
        public string CheckCapacity(Label label, string textOut)
        {
            // "CE" is the value that marks a result exceeding what the system can carry. Any other
            // text counts as a normal result.
            if (textOut.Equals("CE"))
            {
                lblError.Visible = true;
                label.ForeColor = Color.Red;
            }
            else
            {
                // A normal cell leaves the shared error label as it is, so one "CE" cell keeps it
                // shown; StartCalculationProcess hides it before each calculation.
                label.ForeColor = Color.Black;
            }

            return textOut;
        }

        /// <summary>
        /// Refresh the result panel with the string provided
        /// </summary>
        /// <param name="textOut"></param>
        public void RefreshWith(string textOut)
        {
            // All fourteen result cells get the same text. Visibility and the error label are left
            // as they are.
            lblTotal1.Text = textOut;
            lblTotal2.Text = textOut;
            lblTotal3.Text = textOut;
            lblTotal4.Text = textOut;
            lblTotal5.Text = textOut;
            lblTotal6.Text = textOut;
            lblTotal7.Text = textOut;
            lblTotal8.Text = textOut;
            lblTotal9.Text = textOut;
            lblTotal10.Text = textOut;
            lblTotal11.Text = textOut;
            lblTotal12.Text = textOut;

            lblEnhancedGPS.Text = textOut;
            lblDataRevertChannels.Text = textOut;

            // Only "-" resets the colours to black. Any other text keeps each cell's current
            // colour, so a cell left red by an earlier "CE" stays red.
            if (textOut.Equals("-"))
            {
                lblTotal1.ForeColor = Color.Black;
                lblTotal2.ForeColor = Color.Black;
                lblTotal3.ForeColor = Color.Black;
                lblTotal4.ForeColor = Color.Black;
                lblTotal5.ForeColor = Color.Black;
                lblTotal6.ForeColor = Color.Black;
                lblTotal7.ForeColor = Color.Black;
                lblTotal8.ForeColor = Color.Black;
                lblTotal9.ForeColor = Color.Black;
                lblTotal10.ForeColor = Color.Black;
                lblTotal11.ForeColor = Color.Black;
                lblTotal12.ForeColor = Color.Black;
                lblEnhancedGPS.ForeColor = Color.Black;
                lblDataRevertChannels.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Returns if the user entered inputs are valid
        /// </summary>
        /// <returns></returns>
        public bool IsValid()
        {
            // Here the single-site template is checked first, unlike the input properties, where
            // the linked template takes precedence.
            if (CapacityPlusTemplate != null)
            {
                return CapacityPlusTemplate.IsValid();
            }

            // This line is reached only when no single-site template exists, so a linked template
            // must have been set up.
            return LinkedCapacityPlusTemplate.IsValid();
        }

        /// <summary>
        /// Trigger all the calculation processes in sequence
        /// </summary>
        public void StartCalculationProcess()
        {
            // The error is cleared before the controller runs, so it shows again only if the
            // result setters called during this calculation pass "CE" to CheckCapacity.
            // SetController must have been called before any input event or visibility change
            // reaches this method.
            lblError.Visible = false;
            _controller.StartCalculationProcess();
        }

        private void on_Visible(object sender, EventArgs e)
        {
            // Visible here is this control's own visibility, not the panel's. The handler is
            // attached to the panel's VisibleChanged event, so a calculation runs whenever the
            // panel's visibility changes while this control is visible, including when the panel
            // is hidden.
            if (Visible)
            {
                StartCalculationProcess();
            }
        }
        #endregion

    }
}
