using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SimpleWinUSBDemo
{
	/// <summary>
	/// Summary description for groupTransmit.
	/// </summary>
	public class groupTransmit : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components;

		public groupTransmit()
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
			// Container components are released only on an explicit Dispose and not from the
			// finalizer. The base form is always disposed.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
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
			this.SuspendLayout();
			// 
			// groupTransmit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(976, 488);   
			this.Name = "groupTransmit";
			this.Text = "groupTransmit";
			this.ResumeLayout(false);

		}
		#endregion
		
	}
	
	// this class is for sharing new bitrate data over the application group
	public class bitrateDataClass
	{
		/// <summary>
		/// Each value has its own "new" flag. A setter stores the value and raises the flag, while
		/// the flag setters change only the flag, so a reader can clear it after taking the value.
		/// </summary>
		private bool  newBitrateDataFlag;
		private uint  selectedBitrate;
		private byte selectedCANMode;
		private bool newCANModeDataFlag;
		private byte selectedTermination;
		private bool newTerminationDataFlag;
		
		public bitrateDataClass()
		{
		}			
				
		public bool getBitrateFlag()
		{
		  return newBitrateDataFlag;
		}
		
		public void setBitrateFlag(bool passedInBitrateFlag)
		{
			newBitrateDataFlag = passedInBitrateFlag;
		}
				
		/// <summary>
		/// Setting the same bitrate again still raises the flag, so readers see it as new even
		/// though it is unchanged.
		/// </summary>
		public void setBitrate( uint passedInBitrate)
		{
			selectedBitrate = passedInBitrate;
			newBitrateDataFlag =true;
		}

		/// <summary>
		/// The getter never clears the flag, and a value read before any set is zero.
		/// </summary>
		public uint getBitrate()
		{
			return selectedBitrate;
		}

		public bool getCANModeFlag()
		{
		    return newCANModeDataFlag;
		}

		public void setCANModeFlag(bool passedInCANModeFlag)
		{
			newCANModeDataFlag = passedInCANModeFlag;
		}

		public void setCANMode(byte passedInCANMode)
		{
			selectedCANMode = passedInCANMode;
			newCANModeDataFlag = true;
		}

		public byte getCANMode()
		{
			return selectedCANMode;
		}

		public bool getTerminationDataFlag()
		{
			return newTerminationDataFlag;
		}
		/// <summary>
		/// Unlike the other flags, this one is read through getTerminationDataFlag, not
		/// getTerminationFlag.
		/// </summary>
		public void setTerminationFlag(bool passedInTerminationFlag)
		{
			newTerminationDataFlag = passedInTerminationFlag;
		}
		public void setTermination(byte passedInTermination)
		{
			selectedTermination = passedInTermination;
			newTerminationDataFlag = true;
  		}
		public byte getTermination()
		{
			return selectedTermination;
		}
	}
}
