/*
 * Edits a transmission calibration held in a TuneData. The constructor loads it from a file when
 * one is given, shows its three tune tables in grids and binds its scalar settings to text boxes.
 * Edits flow through these bindings straight into _td, so saving needs no copying step. _fileName
 * is shared by construction and saving: while it is empty, the data is not tied to any file.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace IxdeFen
{
  public partial class frmConfig : Form
  {
    TuneData _td;
    string _fileName;

    public frmConfig() : this(String.Empty)
    {
    }

    public frmConfig(string fileName)
    {
      InitializeComponent();
      _td = new TuneData();
      _fileName = fileName;
      if (_fileName != String.Empty) _td.LoadData(_fileName);

      dgvTune1.DataSource = _td.Tune1;
      dgvTune2.DataSource = _td.Tune2;
      dgvTune3.DataSource = _td.Tune3;
      txtAntiHunt.DataBindings.Add("Text", _td, "antiHunt");
      txtGearRatio.DataBindings.Add("Text", _td, "gearRatio");
      txtTireSize.DataBindings.Add("Text", _td, "tireSize");
      txtTpsMin.DataBindings.Add("Text", _td, "tpsMin");
      txtTpsMax.DataBindings.Add("Text", _td, "tpsMax");
      txtAuxMin.DataBindings.Add("Text", _td, "auxMin");
      txtAuxMax.DataBindings.Add("Text", _td, "auxMax");
      txtTempRatio.DataBindings.Add("Text", _td, "TempRatio");
      txtPressure12.DataBindings.Add("Text", _td, "Pressure12");
      txtPressure23.DataBindings.Add("Text", _td, "Pressure23");
    }

    // show the column errors that TuneData's rules set on the edited row
    private void dgvTune_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
      DataGridViewRow row = ((DataGridView)sender).Rows[e.RowIndex];
      DataRow data = ((DataRowView)row.DataBoundItem).Row;
      foreach (DataGridViewCell cell in row.Cells)
      {
        // GetColumnError gives an empty string for a column without an error, so this also clears
        // error icons left from an earlier edit of the row.
        cell.ErrorText = data.GetColumnError(cell.OwningColumn.DataPropertyName);
      }
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
      // Only the first save of a new tune asks for a path. Later saves overwrite that same file
      // without asking.
      if (_fileName == String.Empty)
      {
        using (SaveFileDialog dlg = new SaveFileDialog())
        {
          dlg.Filter = "Transmission Calibration|*.tnz";
          dlg.DefaultExt = "*.tnz";
          // On cancel, _fileName stays empty and nothing is written.
          if (dlg.ShowDialog(this) != DialogResult.OK) return;
          _fileName = dlg.FileName;
        }
      }
      _td.SaveData(_fileName);
    }
  }
}
