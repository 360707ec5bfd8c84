/*
 * Connects to a serial controller, shows its live data and moves calibrations to and from it. A
 * connect click finds the port through WMI and starts a BackgroundWorker loop that owns the port:
 * it polls for bytes, passes them to PacketData, and hands parsed results to the UI thread through
 * progress codes (10 for live packets, 20 for a downloaded tune, 30 for status text). Toolbar
 * clicks only set flags that the loop checks on each pass and turns into commands. Disconnecting
 * cancels the loop, and its completion handler resets the connected state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using IxdeFen.Packets;
using System.IO;
using System.Management;

namespace IxdeFen
{
  public partial class frmDash : Form
  {
    SerialPort _sp;
    PacketData _pd;
    byte[] _tuneRaw;
    /// <summary>
    /// Bound to the Debug grid in Start; bgw_ProgressChanged keeps it at no more than 11 rows.
    /// </summary>
    BindingList<Packet10hz> _tenHzPackets { get; set; }
    /// <summary>
    /// These three flags are set by clicks on the UI thread and cleared by Do_Work after it sends
    /// the matching command.
    /// </summary>
    bool readflash = false;
    bool writeflash = false;
    bool reset = false;
    bool connected = false;
    /// <summary>
    /// Path chosen in tsbRead_Click; the tune that comes back later under progress code 20 is saved
    /// there.
    /// </summary>
    string _activeFileName = "";
    System.ComponentModel.BackgroundWorker bgw;

    public frmDash()
    {
      InitializeComponent();
      _tenHzPackets = new BindingList<Packet10hz>();
      bgw = new System.ComponentModel.BackgroundWorker();
      bgw.WorkerSupportsCancellation = true;
      bgw.WorkerReportsProgress = true;
      bgw.DoWork += new DoWorkEventHandler(Do_Work);
      bgw.ProgressChanged += new ProgressChangedEventHandler(bgw_ProgressChanged);
      bgw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgw_RunWorkerCompleted);
      // DoubleBuffered is not public on DataGridView, so reflection is the only way to set it from
      // outside the class.
      typeof(DataGridView).InvokeMember("DoubleBuffered", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty, null, dataGridView1, new object[] { true });
    }

    void _sp_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
    {
    }

    /// <summary>
    /// Runs on the UI thread once Do_Work returns, whether it was cancelled, stopped by a reset or
    /// ended by an exception.
    /// </summary>
    void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      this.tsbConnect.Image = global::IxdeFen.Properties.Resources.disconnected;
      connected = false;
    }

    /// <summary>
    /// The progress numbers are message kinds, not percentages; this handler runs on the UI thread,
    /// so it can touch controls.
    /// </summary>
    void bgw_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
      if (e.ProgressPercentage == 10)
      {
        // Removing before adding caps the list at 11: with 11 rows, one is removed and one added,
        // leaving 11.
        if (_tenHzPackets.Count > 10) _tenHzPackets.RemoveAt(0);
        _tenHzPackets.Add((Packet10hz)e.UserState);
        UpdateDash((Packet10hz)e.UserState);
      }
      if (e.ProgressPercentage == 20)
      {
        txtStatus.Text = @"read config";
        _tuneRaw = (byte[])e.UserState;
        TuneData td = new TuneData();
        string err = td.UnpackTune(_tuneRaw);
        if (!String.IsNullOrEmpty(err))
        {
          MessageBox.Show(err,"Controller Tune",MessageBoxButtons.OK);
        }
        else
        {
          // The file is written first so that frmConfig can open it by name.
          td.SaveData(_activeFileName);
          using (IxdeFen.frmConfig config = new frmConfig(_activeFileName))
            config.ShowDialog(this);
        }
      }
      if (e.ProgressPercentage == 30)
      {
        txtStatus.Text = (String)e.UserState;
      }
    }

    /// <summary>
    /// Called directly from the Do_Work loop with null event args, so it runs on the worker thread
    /// and reports failures through ReportProgress.
    /// </summary>
    void comPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
    {
      try
      {
        //read from serial port
        int n = _sp.BytesToRead;
        byte[] data = new byte[n];
        _sp.Read(data, 0, n);
        _pd.AppendToStream(data);
      }
      catch (Exception ex)
      {
        bgw.ReportProgress(30, @"Receiving data failed " + ex.Message);
      }
    }

    #region Events
    /// <summary>
    /// Connect and disconnect share one button; disconnect only asks the worker to stop, and
    /// connected is cleared later in bgw_RunWorkerCompleted.
    /// </summary>
    private void tsbConnect_Click(object sender, EventArgs e)
    {
      if (connected)
      {
        bgw.CancelAsync();
      }
      else
      {
        cmbPort.Items.Clear();
        // The search returns an empty string when nothing matches, and that is still added, so the
        // list always has one item here.
        cmbPort.Items.Add(FindDORNENIXPortUsingWMI());
        if (cmbPort.Items.Count > 0)
        {
          cmbPort.SelectedIndex = 0;
          
          //start and connect to anteater controller
          if (cmbPort.SelectedItem.ToString() != String.Empty)
          {
            Start();
            connected = true;
            tsbConnect.Image = global::IxdeFen.Properties.Resources.connected;
          }
          else //not found, list the available serial ports
          {
            // Only fills the list for the user; connected stays false, so no connection is made on
            // this click.
            string[] ports = SerialPort.GetPortNames();
            cmbPort.Items.AddRange(ports);
            MessageBox.Show("Controller not found. Please reconnect controller and try again.", "Controller", MessageBoxButtons.OK);
          }
        }
      }
      tsbWrite.Enabled = connected;
      tsbRead.Enabled = connected;
      cmbPort.Enabled = !connected;
    }

    #endregion

    private void tsbDesign_Click(object sender, EventArgs e)
    {
      using (IxdeFen.frmConfig design = new IxdeFen.frmConfig())
        design.ShowDialog(this);
    }

    /// <summary>
    /// Nothing is sent here; setting writeflash lets the worker loop send the packed tune on its
    /// next pass.
    /// </summary>
    private void tsbWrite_Click(object sender, EventArgs e)
    {
      if (connected)
      {
        using (OpenFileDialog dlg = new OpenFileDialog())
        {
          dlg.Filter = "Transmission Calibration|*.tnz";
          dlg.DefaultExt = "*.tnz";
          dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
          if (dlg.ShowDialog(this) == DialogResult.OK)
          {
            TuneData td = new TuneData();
            td.LoadData(dlg.FileName);
            _tuneRaw = td.getPackedTune();
            // A copy of the packed bytes goes to beforeWrite.bin in the current working directory.
            File.WriteAllBytes("beforeWrite.bin", _tuneRaw);
          }
          else
          {
            return;
          }
        }
        writeflash = true;
      }
    }

    private void tsbRead_Click(object sender, EventArgs e)
    {
      if (connected)
      {
        txtStatus.Text = @"reading flash";
        using (SaveFileDialog dlg = new SaveFileDialog())
        {
          dlg.Filter = "Transmission Calibration|*.tnz";
          dlg.DefaultExt = "*.tnz";
          dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
          if (dlg.ShowDialog(this) == DialogResult.OK)
          {
            _activeFileName = dlg.FileName;
            readflash = true;
          }
        }
      }
    }
    /// <summary>
    /// Scans the WMI serial ports twice: first for names containing DORNENIX or LUFA, then for any
    /// USB Serial device. It returns the DeviceID, which is the port name, or an empty string when
    /// nothing matches or the query fails.
    /// </summary>
    public string FindDORNENIXPortUsingWMI()
    {
      try
      {
        var searcher = new ManagementObjectSearcher(@"root\CIMV2",
            "SELECT * FROM Win32_SerialPort");
        foreach (ManagementObject queryObj in searcher.Get())
        {
          if (queryObj["Name"].ToString().Contains("DORNENIX") || queryObj["Name"].ToString().Contains("LUFA"))
          {
            return queryObj["DeviceID"].ToString();
          }

        }
        foreach (ManagementObject queryObj in searcher.Get())
        {
          //this catches the case when the anteater hasnt been re-programmed to see DORNENIX ...
          if (queryObj["Name"].ToString().Contains("USB Serial"))
          {
            return queryObj["DeviceID"].ToString();
          }
        }
        return string.Empty;
      }
      catch (ManagementException ex)
      {
        MessageBox.Show("An error occurred while querying for WMI data: " + ex.Message, "Controller", MessageBoxButtons.OK);
        return string.Empty;
      }

    }

    #region Data Reading
    private void UpdateDash(Packet10hz pkt)
    {
      lblSpeed.Text = pkt.mph.ToString();
      agSpeed.Value = pkt.mph;

      agTPS.Value = pkt.TPS;
    }

    #endregion

    private void tsbCloud_Click(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Owns the serial port for the whole connection. Each pass reads incoming bytes, forwards
    /// parsed packets and tunes, then sends any pending read, reset or write command.
    /// </summary>
    private void Do_Work(object sender, DoWorkEventArgs e)
    {
      //setup com port and settings
      _sp = new SerialPort((String)e.Argument, 115200, Parity.None, 8, StopBits.One);
      _sp.Encoding = Encoding.GetEncoding(28591); // Latin-1, so the end mark goes out as bytes FC AD DE
      _sp.NewLine = Encoding.ASCII.GetString(PacketData._Header);
      _sp.Open();

      BackgroundWorker worker = sender as BackgroundWorker;
      try
      {
        // The loop has no delay, so it polls the port continuously until cancelled.
        while (!worker.CancellationPending)
        {
          if (_sp.BytesToRead > 0) comPort_DataReceived(_sp, null);

          //check for pending 10hz packets to display
          if (_pd.TenHzPackets.Count >= 1)
          {
            Packet10hz[] p  = new Packet10hz[_pd.TenHzPackets.Count];
            // Parsing happens on this same thread, so no packet can be added between this copy and
            // the Clear below.
            _pd.TenHzPackets.CopyTo(p,0);
            foreach (Packet10hz pkt in p)
            {
              worker.ReportProgress(10, pkt);
            }
            _pd.TenHzPackets.Clear();
          }

          //check downloaded tune
          if (_pd.Tune.Count >= 1)
          {
            // Only the first buffered tune is reported; Clear drops any others.
            byte[] buffer = new byte[_pd.Tune[0].Length];
            _pd.Tune[0].CopyTo(buffer,0);
            worker.ReportProgress(20, buffer);
            _pd.Tune.Clear();
          }


          if (readflash)
          {
            try
            {
              // Both buffers are emptied before the read command so old bytes are not parsed as
              // part of the reply.
              _sp.DiscardOutBuffer();
              _sp.DiscardInBuffer();
              _sp.Write("^R");
            }
            finally { readflash = false; }
          }
          if (reset)
          {
            _sp.DiscardOutBuffer();
            _sp.Write("^X");
            // The worker cancels itself, so the loop ends after this pass and the port closes.
            bgw.CancelAsync();
            reset = false;
          }
          if (writeflash)
          {
            try
            {
              //write the flash to the controller
              _sp.DiscardOutBuffer();
              _sp.Write("^S");
              // Sends every byte of the packed tune except the last. An empty array gives a
              // negative count, which Write rejects, and the catch reports that as a failed write.
              _sp.Write(_tuneRaw, 0, _tuneRaw.Length - 1);
              _sp.Write("ü\u00ADÞ");
              worker.ReportProgress(30, @"Successfully wrote calibration to controller. ");
            }
            catch (Exception ex)
            {
              worker.ReportProgress(30, @"Writing Tune Failed " + ex.Message);
            }
            finally { writeflash = false; }
          }
        } //end while

        //upon cancelation restore state for subsequent runs
        _sp.DiscardInBuffer();
        // The finally still closes the port if either discard throws.
        _sp.DiscardOutBuffer();
      }
      finally { _sp.Close(); }
    }

    /// <summary>
    /// A new PacketData on each connect drops anything left over from an earlier session. The port
    /// name reaches Do_Work as e.Argument.
    /// </summary>
    private void Start()
    {
      // connect to serial port             
      _pd = new PacketData();
      if (cmbPort.SelectedItem.ToString() != string.Empty)
      {
        dataGridView1.DataSource = _tenHzPackets;
        bgw.RunWorkerAsync(cmbPort.SelectedItem.ToString());
      }
      else
      {
        MessageBox.Show("You must select a valid port");
      }
    }

    private void tsbReset_Click(object sender, EventArgs e)
    {
      if (connected)
      {
        reset = true;
      }
    }

    /// <summary>
    /// Closing is refused while connected, because the worker still holds the serial port.
    /// </summary>
    private void frmDash_FormClosing(object sender, FormClosingEventArgs e)
    {
      if (connected)
      {
        e.Cancel = true;
        MessageBox.Show(@"You must select Disconnect before closing this window.");
      }
    }

  }
}
