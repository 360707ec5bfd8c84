/*
 * Holds a controller's settings: three shift tables, each with ten value columns and eight named
 * rows, plus scalar values such as gear ratio, tire size and sensor ranges. The tables and a
 * one-row Config table share one DataSet, which SaveData writes as XML and LoadData reads back. A
 * ColumnChanging handler on each tune table clamps edits and keeps paired rows apart by antiHunt.
 * getPackedTune flattens the scalars and tables into a 256-byte image ending in a CRC-8, and
 * UnpackTune reads such an image back, so both must keep the same field order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using IxdeFen.Packets;
using System.Reflection;
using System.Windows.Forms;

namespace IxdeFen
{
    class TuneData
    {
        #region Private Objects

        /// <summary>
        /// LoadData replaces these with a file's tables and attaches the handler to them; the Tune1
        /// to Tune3 setters swap them without attaching it.
        /// </summary>
        private DataTable _dtTune1;
        private DataTable _dtTune2;
        private DataTable _dtTune3;
        private DataTable _config;
        /// <summary>
        /// WriteXml uses this DataSet name as the root element; it is "Config" followed by the
        /// assembly description, which the constructor also parses as the build number.
        /// </summary>
        private DataSet _ds = new DataSet("Config" + ((AssemblyDescriptionAttribute)Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false)[0]).Description);

        #endregion

        #region Public Objects

        [System.ComponentModel.Browsable(false)]
        public int antiHunt { get; set; }
        [System.ComponentModel.Browsable(false)]
        public double gearRatio { get; set; }
        [System.ComponentModel.Browsable(false)]
        public double tireSize { get; set; }
        [System.ComponentModel.Browsable(false)]
        public double tpsMin { get; set; }
        [System.ComponentModel.Browsable(false)]
        public double tpsMax { get; set; }
        [System.ComponentModel.Browsable(false)]
        public double auxMin { get; set; }
        [System.ComponentModel.Browsable(false)]
        public double auxMax { get; set; }
        [System.ComponentModel.Browsable(false)]
        public int dsrevpermile { get; set; }
        [System.ComponentModel.Browsable(false)]
        public int buildNum { get; set; }
        [System.ComponentModel.Browsable(false)]
        public byte[] packedData { get; set; }
        [System.ComponentModel.Browsable(false)]
        public int TempRatio { get; set; }
        [System.ComponentModel.Browsable(false)]
        public int Pressure12 { get; set; }
        [System.ComponentModel.Browsable(false)]
        public int Pressure23 { get; set; }
        public DataTable Tune1
        {
            get { return _dtTune1; }
            set { _dtTune1 = value; }
        }

        public DataTable Tune2
        {
            get { return _dtTune2; }
            set { _dtTune2 = value; }
        }

        public DataTable Tune3
        {
            get { return _dtTune3; }
            set { _dtTune3 = value; }
        }

        /// <summary>
        /// Any number other than 2 or 3 falls back to table 1; getPackedTune and UnpackTune reach
        /// the tables through here by looping 1 to 3.
        /// </summary>
        public DataTable Tune(int TuneNum)
        {
            switch (TuneNum)
            {
                case 1:
                    return _dtTune1;
                case 2:
                    return _dtTune2;
                case 3:
                    return _dtTune3;
                default:
                    return _dtTune1;
            }
        }
        #endregion

        #region Constructors

        public TuneData()
        {
            // One column per scalar property; SaveData fills a single row and LoadData reads
            // Rows[0] by these same names, so a rename must match in all three places.
            _config = new System.Data.DataTable("Config");
            _config.Columns.Add("antiHunt", typeof(int));
            _config.Columns.Add("gearRatio", typeof(double));
            _config.Columns.Add("tireSize", typeof(double));
            _config.Columns.Add("tpsMin", typeof(double));
            _config.Columns.Add("tpsMax", typeof(double));
            _config.Columns.Add("auxMin", typeof(double));
            _config.Columns.Add("auxMax", typeof(double));
            _config.Columns.Add("dsrevpermile", typeof(int));
            _config.Columns.Add("buildNum", typeof(int));
            _config.Columns.Add("packedData", typeof(byte[]));
            _config.Columns.Add("tempRatio", typeof(int));
            _config.Columns.Add("pressure12", typeof(int));
            _config.Columns.Add("pressure23", typeof(int));


            // Arguments follow the parameter order Lock, Unlock, ODOn, ODOff, up12, up23, dn32,
            // dn21, not the row order; Tune1's Unlock row therefore gets 32 and its Lock row 40.
            _dtTune1 = initializeTable("Tune1", 40, 32, 52, 49, 15, 33, 30, 12);
            _dtTune2 = initializeTable("Tune2", 40, 32, 58, 55, 20, 35, 32, 18);
            _dtTune3 = initializeTable("Tune3", 40, 32, 63, 56, 25, 40, 37, 22);

            _ds.Tables.Add(_dtTune1);
            _ds.Tables.Add(_dtTune2);
            _ds.Tables.Add(_dtTune3);
            _ds.Tables.Add(_config);

            // Int16.Parse throws if the assembly description is not a whole number in Int16 range.
            buildNum = Int16.Parse(((AssemblyDescriptionAttribute)Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false)[0]).Description);

            antiHunt = 3;
            gearRatio = 3.31;
            tireSize = 32.1;
            tpsMin = 0.5;
            tpsMax = 2.8;
            auxMin = 0.5;
            auxMax = 4.5;
            dsrevpermile = 2000;
            Pressure12 = 45;
            Pressure23 = 100;

            // The handler is attached only after the default rows exist, so initializeTable's
            // values go in without being checked.
            _dtTune1.ColumnChanging += new DataColumnChangeEventHandler(_dtTune_FieldChanging);
            _dtTune2.ColumnChanging += new DataColumnChangeEventHandler(_dtTune_FieldChanging);
            _dtTune3.ColumnChanging += new DataColumnChangeEventHandler(_dtTune_FieldChanging);
        }
        #endregion

        #region Methods
        /// <summary>
        /// The Config table is cleared down to one new row, and dsrevpermile and packedData are
        /// computed here rather than taken from the properties.
        /// </summary>
        public void SaveData(string filePath)
        {
            DataRow drow = _ds.Tables["Config"].NewRow();
            drow["antiHunt"] = antiHunt;
            drow["gearRatio"] = gearRatio;
            drow["tireSize"] = tireSize;
            drow["tpsMin"] = tpsMin;
            drow["tpsMax"] = tpsMax;
            drow["auxMin"] = auxMin;
            drow["auxMax"] = auxMax;
            // With the defaults tireSize 32.1 and gearRatio 3.31: 32.1·π/12 ≈ 8.4038, 5280/8.4038
            // ≈ 628.29, times 3.31 ≈ 2079.6, which Convert.ToUInt16 rounds to 2080; results above
            // 65535 throw OverflowException.
            drow["dsrevpermile"] = Convert.ToUInt16((5280 / ((tireSize * Math.PI) / 12) * gearRatio));
            drow["buildNum"] = buildNum;
            drow["tempRatio"] = TempRatio;
            drow["pressure12"] = Pressure12;
            drow["pressure23"] = Pressure23;
            drow["packedData"] = getPackedTune();

            _ds.Tables["Config"].Rows.Clear();
            _ds.Tables["Config"].Rows.Add(drow);

            // A DataTable can belong to only one DataSet, and after LoadData the live tables
            // belong to the loaded one, so copies are stored; removing by name first keeps the
            // names Tune1 to Tune3 unique in _ds.
            _ds.Tables.Remove("Tune1");
            _ds.Tables.Remove("Tune2");
            _ds.Tables.Remove("Tune3");
            _ds.Tables.Add(_dtTune1.Copy());
            _ds.Tables.Add(_dtTune2.Copy());
            _ds.Tables.Add(_dtTune3.Copy());

            _ds.WriteXml(filePath);
        }

        /// <summary>
        /// Values are parsed from their string form. Only FileNotFoundException is caught: it shows
        /// a message, leaves the properties and tables as they were and leaves bld at 0. Any other
        /// XML or parse error propagates to the caller.
        /// </summary>
        public void LoadData(string filePath)
        {
            DataSet ds = new DataSet();

            int bld = 0;
            try
            {
                System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
                // The reader rejects DTDs and has no XmlResolver, so no external resource is
                // fetched while parsing.
                settings.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(filePath, settings))
                {
                    ds.ReadXml(reader);
                }
                // Only the first Config row is read; a file without a Config table or without rows
                // throws here.
                DataRow drow = ds.Tables["Config"].Rows[0];
                antiHunt = Int32.Parse(drow["antiHunt"].ToString());
                gearRatio = Double.Parse(drow["gearRatio"].ToString());
                tireSize = Double.Parse(drow["tireSize"].ToString());
                tpsMin = Double.Parse(drow["tpsMin"].ToString());
                tpsMax = Double.Parse(drow["tpsMax"].ToString());
                auxMin = Double.Parse(drow["auxMin"].ToString());
                auxMax = Double.Parse(drow["auxMax"].ToString());
                dsrevpermile = Int32.Parse(drow["dsrevpermile"].ToString());
                // The build number goes into a local, not the buildNum property, which keeps the
                // assembly's value; the local only drives the upgrade check below.
                bld = Int32.Parse(drow["buildNum"].ToString());
                TempRatio = Int32.Parse(drow["tempRatio"].ToString());
                Pressure12 = Int32.Parse(drow["pressure12"].ToString());
                Pressure23 = Int32.Parse(drow["pressure23"].ToString());
                packedData = Convert.FromBase64String(drow["packedData"].ToString());
            }
            catch (System.IO.FileNotFoundException e)
            {
                MessageBox.Show("File Not Found. " + filePath + "\r\n" + e.Message);
            }
            // A count of four is taken as three tune tables plus Config; the new tables are
            // different objects from those wired in the constructor, so they need the handler too.
            if (ds.Tables.Count == 4)
            {
                _dtTune1 = ds.Tables["Tune1"];
                _dtTune2 = ds.Tables["Tune2"];
                _dtTune3 = ds.Tables["Tune3"];
                _dtTune1.ColumnChanging += new DataColumnChangeEventHandler(_dtTune_FieldChanging);
                _dtTune2.ColumnChanging += new DataColumnChangeEventHandler(_dtTune_FieldChanging);
                _dtTune3.ColumnChanging += new DataColumnChangeEventHandler(_dtTune_FieldChanging);
            }
            // For files with this build number, a yes appends two rows to each table; a no throws
            // ApplicationException after the properties and tables above are already loaded.
            if (bld == 4322)
            {
                if (MessageBox.Show("Upgrade file to Pro?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    for (int i = 1; i <= 3; i++)
                    {
                        // The 3-2 row is the 2-3 row (index 5) minus 1 in each column, and the 2-1
                        // row is the 1-2 row (index 4) minus 1; a 2-3 value of 33 gives 32. They
                        // reach indices 6 and 7, which getRowByName and the handler use for these
                        // shifts, only if the table held six rows.
                        DataRow nurow = Tune(i).NewRow(); //Down 3-2
                        nurow["Name"] = "3-2 Shift";
                        nurow["0"] = Int32.Parse(Tune(i).Rows[5]["0"].ToString()) - 1;
                        nurow["10"] = Int32.Parse(Tune(i).Rows[5]["10"].ToString()) - 1;
                        nurow["20"] = Int32.Parse(Tune(i).Rows[5]["20"].ToString()) - 1;
                        nurow["30"] = Int32.Parse(Tune(i).Rows[5]["30"].ToString()) - 1;
                        nurow["40"] = Int32.Parse(Tune(i).Rows[5]["40"].ToString()) - 1;
                        nurow["50"] = Int32.Parse(Tune(i).Rows[5]["50"].ToString()) - 1;
                        nurow["60"] = Int32.Parse(Tune(i).Rows[5]["60"].ToString()) - 1;
                        nurow["70"] = Int32.Parse(Tune(i).Rows[5]["70"].ToString()) - 1;
                        nurow["80"] = Int32.Parse(Tune(i).Rows[5]["80"].ToString()) - 1;
                        nurow["90"] = Int32.Parse(Tune(i).Rows[5]["90"].ToString()) - 1;
                        Tune(i).Rows.Add(nurow);
                        nurow = Tune(i).NewRow(); //Down 2-1
                        nurow["Name"] = "2-1 Shift";
                        nurow["0"] = Int32.Parse(Tune(i).Rows[4]["0"].ToString()) - 1;
                        nurow["10"] = Int32.Parse(Tune(i).Rows[4]["10"].ToString()) - 1;
                        nurow["20"] = Int32.Parse(Tune(i).Rows[4]["20"].ToString()) - 1;
                        nurow["30"] = Int32.Parse(Tune(i).Rows[4]["30"].ToString()) - 1;
                        nurow["40"] = Int32.Parse(Tune(i).Rows[4]["40"].ToString()) - 1;
                        nurow["50"] = Int32.Parse(Tune(i).Rows[4]["50"].ToString()) - 1;
                        nurow["60"] = Int32.Parse(Tune(i).Rows[4]["60"].ToString()) - 1;
                        nurow["70"] = Int32.Parse(Tune(i).Rows[4]["70"].ToString()) - 1;
                        nurow["80"] = Int32.Parse(Tune(i).Rows[4]["80"].ToString()) - 1;
                        nurow["90"] = Int32.Parse(Tune(i).Rows[4]["90"].ToString()) - 1;
                        Tune(i).Rows.Add(nurow);
                    }
                }
                else
                {
                    throw new ApplicationException("Please use Anteater Classic software to open this tune file.");
                }
            }
        }

        /// <summary>
        /// Maps a key to the row index set by initializeTable's row order (Unlock 0, Lock 1, OD Off
        /// 2, OD On 3, then 1-2, 2-3, 3-2, 2-1 at 4 to 7); any other key, including other casing,
        /// returns -1.
        /// </summary>
        public int getRowByName(string RowName)
        {
            switch (RowName)
            {
                case "Lock":
                    return 1;
                case "Unlock":
                    return 0;
                case "ODOn":
                    return 3;
                case "ODOff":
                    return 2;
                case "Up12":
                    return 4;
                case "Up23":
                    return 5;
                case "Dn32":
                    return 6;
                case "Dn21":
                    return 7;
            }
            return -1;
        }

        /// <summary>
        /// Builds a string Name column and ten int columns named 0 to 90 in steps of 10, then eight
        /// rows, each holding one value in all ten columns; the handler, getRowByName and the pack
        /// methods all rely on this row order.
        /// </summary>
        private DataTable initializeTable(string name, int Lock, int Unlock, int ODOn, int ODOff, int up12, int up23, int dn32, int dn21)
        {
            DataTable dt = new DataTable(name);
            dt.Columns.Add("Name", typeof(string));
            dt.Columns.Add("0", typeof(int));
            dt.Columns.Add("10", typeof(int));
            dt.Columns.Add("20", typeof(int));
            dt.Columns.Add("30", typeof(int));
            dt.Columns.Add("40", typeof(int));
            dt.Columns.Add("50", typeof(int));
            dt.Columns.Add("60", typeof(int));
            dt.Columns.Add("70", typeof(int));
            dt.Columns.Add("80", typeof(int));
            dt.Columns.Add("90", typeof(int));

            DataRow drow = dt.NewRow();
            drow["Name"] = "Unlock";
            drow["0"] = Unlock;
            drow["10"] = Unlock;
            drow["20"] = Unlock;
            drow["30"] = Unlock;
            drow["40"] = Unlock;
            drow["50"] = Unlock;
            drow["60"] = Unlock;
            drow["70"] = Unlock;
            drow["80"] = Unlock;
            drow["90"] = Unlock;
            dt.Rows.Add(drow);

            drow = dt.NewRow();
            drow["Name"] = "Lock";
            drow["0"] = Lock;
            drow["10"] = Lock;
            drow["20"] = Lock;
            drow["30"] = Lock;
            drow["40"] = Lock;
            drow["50"] = Lock;
            drow["60"] = Lock;
            drow["70"] = Lock;
            drow["80"] = Lock;
            drow["90"] = Lock;
            dt.Rows.Add(drow);

            drow = dt.NewRow();
            drow["Name"] = "OD Off";
            drow["0"] = ODOff;
            drow["10"] = ODOff;
            drow["20"] = ODOff;
            drow["30"] = ODOff;
            drow["40"] = ODOff;
            drow["50"] = ODOff;
            drow["60"] = ODOff;
            drow["70"] = ODOff;
            drow["80"] = ODOff;
            drow["90"] = ODOff;
            dt.Rows.Add(drow);

            drow = dt.NewRow();
            drow["Name"] = "OD On";
            drow["0"] = ODOn;
            drow["10"] = ODOn;
            drow["20"] = ODOn;
            drow["30"] = ODOn;
            drow["40"] = ODOn;
            drow["50"] = ODOn;
            drow["60"] = ODOn;
            drow["70"] = ODOn;
            drow["80"] = ODOn;
            drow["90"] = ODOn;
            dt.Rows.Add(drow);

            drow = dt.NewRow();
            drow["Name"] = "1-2 Shift";
            drow["0"] = up12;
            drow["10"] = up12;
            drow["20"] = up12;
            drow["30"] = up12;
            drow["40"] = up12;
            drow["50"] = up12;
            drow["60"] = up12;
            drow["70"] = up12;
            drow["80"] = up12;
            drow["90"] = up12;
            dt.Rows.Add(drow);

            drow = dt.NewRow();
            drow["Name"] = "2-3 Shift";
            drow["0"] = up23;
            drow["10"] = up23;
            drow["20"] = up23;
            drow["30"] = up23;
            drow["40"] = up23;
            drow["50"] = up23;
            drow["60"] = up23;
            drow["70"] = up23;
            drow["80"] = up23;
            drow["90"] = up23;
            dt.Rows.Add(drow);

            drow = dt.NewRow();
            drow["Name"] = "3-2 Shift";
            drow["0"] = dn32;
            drow["10"] = dn32;
            drow["20"] = dn32;
            drow["30"] = dn32;
            drow["40"] = dn32;
            drow["50"] = dn32;
            drow["60"] = dn32;
            drow["70"] = dn32;
            drow["80"] = dn32;
            drow["90"] = dn32;
            dt.Rows.Add(drow);

            drow = dt.NewRow();
            drow["Name"] = "2-1 Shift";
            drow["0"] = dn21;
            drow["10"] = dn21;
            drow["20"] = dn21;
            drow["30"] = dn21;
            drow["40"] = dn21;
            drow["50"] = dn21;
            drow["60"] = dn21;
            drow["70"] = dn21;
            drow["80"] = dn21;
            drow["90"] = dn21;
            dt.Rows.Add(drow);

            return dt;
        }

        /// <summary>
        /// Runs before a cell in a tune table changes and may rewrite e.ProposedValue; the Name
        /// column (ordinal 0) is skipped. The proposal is clamped to 1 to 255 first, but val keeps
        /// the parsed number, so the row checks compare that number and can replace the clamped
        /// value. Each row is held against its partner in the same column, using antiHunt as the
        /// gap, and each correction records a column error.
        /// </summary>
        private void _dtTune_FieldChanging(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.Ordinal < 1) return;

            int val = 0;
            int test = 0;
            // Text that does not parse leaves val at 0, so the stored value becomes 1.
            int.TryParse(e.ProposedValue.ToString(), out val);
            if (val < 1)
            {
                e.ProposedValue = 1;
            }
            else if (val > 255)
            {
                e.ProposedValue = 255;
            }
            // minLock is a floor only for OD Off and Unlock, applied when their upper bound is
            // already met.
            int minLock = 10;
            if (e.Row["Name"].ToString() == "OD Off")//ODOff
            {

                // OD Off must stay at least antiHunt below OD On (row 3). Example: OD On 52 and
                // antiHunt 3 turn a proposal of 50 into 49 with an error, while a proposal of 8
                // passes the bound and is raised to 10.
                int.TryParse(e.Row.Table.Rows[3][e.Column].ToString(), out test);
                if (test - antiHunt < val)
                {
                    e.Row.SetColumnError(e.Column, "The Overdrive Off " + val + " MPH is more than the allowable bounds of " + (test - antiHunt) + " MPH");
                    e.ProposedValue = (test - antiHunt);
                }
                else if (val < minLock)
                {
                    e.ProposedValue = minLock;
                }
            }
            else if (e.Row["Name"].ToString() == "Unlock")//Unlock
            {
                // Unlock is held below Lock (row 1) the same way; with Lock 40 and antiHunt 3,
                // anything above 37 becomes 37.
                int.TryParse(e.Row.Table.Rows[1][e.Column].ToString(), out test);
                if (test - antiHunt < val)
                {
                    e.Row.SetColumnError(e.Column, "The Unlock " + val + " MPH is more than the allowable bounds of " + (test - antiHunt) + " MPH");
                    e.ProposedValue = (test - antiHunt);
                }
                else if (val < minLock)
                {
                    e.ProposedValue = minLock;
                }
            }
            else if (e.Row["Name"].ToString() == "OD On")//ODOn
            {
                // OD On must be at least antiHunt above OD Off (row 2), and Lock likewise above
                // Unlock (row 0); with OD Off 49, a proposal of 50 becomes 52.
                int.TryParse(e.Row.Table.Rows[2][e.Column].ToString(), out test);
                if (test + antiHunt > val)
                {
                    e.Row.SetColumnError(e.Column, "The Overdrive Off " + val + " MPH is more than the allowable bounds of " + (test + antiHunt) + " MPH");
                    e.ProposedValue = (test + antiHunt);
                }
            }
            else if (e.Row["Name"].ToString() == "Lock")//Lock
            {
                int.TryParse(e.Row.Table.Rows[0][e.Column].ToString(), out test);
                if (test + antiHunt > val)
                {
                    e.Row.SetColumnError(e.Column, "The Lockup " + val + " MPH is less than the allowable bounds of " + (test + antiHunt) + " MPH");
                    e.ProposedValue = (test + antiHunt);
                }
            }
            else if (e.Row["Name"].ToString() == "2-3 Shift")//Up23
            {
                // The 2-3 shift must be strictly above the 3-2 shift (row 6); an equal or lower
                // value becomes the 3-2 value plus antiHunt.
                int.TryParse(e.Row.Table.Rows[6][e.Column].ToString(), out test);//Dn32
                if (test >= val)
                {
                    e.Row.SetColumnError(e.Column, "The 2-3 Shift " + val + " MPH is less than the allowable bounds of " + test + " MPH");
                    e.ProposedValue = test + antiHunt;
                }
            }
            else if (e.Row["Name"].ToString() == "3-2 Shift")//Dn32 
            {
                // The 3-2 shift is bounded above by 2-3 (row 5) and below by 1-2 (row 4); both
                // tests use the original val, so when both fail, the second correction (1-2 plus
                // antiHunt) is the one kept.
                int.TryParse(e.Row.Table.Rows[5][e.Column].ToString(), out test);//Up23
                if (test <= val)
                {
                    e.Row.SetColumnError(e.Column, "The 3-2 Shift " + val + " MPH is more than the allowable bounds of " + test + " MPH");
                    e.ProposedValue = test - antiHunt;
                }

                int.TryParse(e.Row.Table.Rows[4][e.Column].ToString(), out test);//Up12
                if (test >= val)
                {
                    e.Row.SetColumnError(e.Column, "The 3-2 Shift " + val + " MPH is less than the allowable bounds of " + test + " MPH");
                    e.ProposedValue = test + antiHunt;
                }
            }
            else if (e.Row["Name"].ToString() == "1-2 Shift")//Up12
            {
                // The 1-2 shift must sit below 3-2 (row 6) and above 2-1 (row 7); as with 3-2, a
                // failing second test overrides the first correction.
                int.TryParse(e.Row.Table.Rows[6][e.Column].ToString(), out test);//Dn32
                if (test <= val)
                {
                    e.Row.SetColumnError(e.Column, "The 1-2 Shift " + val + " MPH is more than the allowable bounds of " + test + " MPH");
                    e.ProposedValue = test - antiHunt;
                }

                int.TryParse(e.Row.Table.Rows[7][e.Column].ToString(), out test);//Dn21
                if (test >= val)
                {
                    e.Row.SetColumnError(e.Column, "The 1-2 Shift " + val + " MPH is less than the allowable bounds of " + test + " MPH");
                    e.ProposedValue = test + antiHunt;
                }
            }
            else if (e.Row["Name"].ToString() == "2-1 Shift")//Dn21
            {
                // The 2-1 shift is bounded only from above; with 1-2 at 15 and antiHunt 3, a
                // proposal of 15 becomes 12.
                int.TryParse(e.Row.Table.Rows[4][e.Column].ToString(), out test);//Up12
                if (test <= val)
                {
                    e.Row.SetColumnError(e.Column, "The 2-1 Shift " + val + " MPH is more than the allowable bounds of " + test + " MPH");
                    e.ProposedValue = test - antiHunt;
                }
            }
        }

        /// <summary>
        /// Offsets: 0-1 buildNum, 2-3 dsrevpermile, 4-7 TPS min and max, 8-11 aux min and max, each
        /// written low byte first; 12-14 TempRatio, Pressure12, Pressure23; then from 15, every
        /// non-Name cell of tables 1, 2 and 3, row by row. Eight rows of ten cells in three tables
        /// make 240 bytes, so 15 + 240 fills the 255-byte array exactly, and any extra row would
        /// throw IndexOutOfRangeException.
        /// </summary>
        public byte[] getPackedTune()
        {
            const int AdcCounts = 1024;
            const double TPSMax = 5;
            const double AuxMax = 5;

            byte[] tune = new byte[255];

            int cntr = 0;
            tune[cntr++] = (byte)(buildNum & 255);
            tune[cntr++] = (byte)((buildNum >> 8));

            // This also overwrites the dsrevpermile property with the recomputed value.
            dsrevpermile = Convert.ToUInt16((5280 / ((tireSize * Math.PI) / 12) * gearRatio));
            tune[cntr++] = (byte)(dsrevpermile & 255);
            tune[cntr++] = (byte)((dsrevpermile >> 8));

            // The minimum is scaled to 1024 counts over 5: the default 0.5 gives 0.5/(5/1024) =
            // 102.4, rounded to 102.
            int packedTPSMin = Convert.ToUInt16((tpsMin / (TPSMax / AdcCounts)));
            tune[cntr++] = (byte)(packedTPSMin & 255);
            tune[cntr++] = (byte)((packedTPSMin >> 8) & 255);

            // The maximum uses the span left above the packed minimum, divided by 100 and floored:
            // with min 102, 2.8/(5/922) ≈ 516.3, divided by 100 ≈ 5.16, stored as 5.
            int packedTPSMax = Convert.ToUInt16(Math.Floor(tpsMax / (TPSMax / (AdcCounts - packedTPSMin)) / 100));
            tune[cntr++] = (byte)(packedTPSMax & 255);
            tune[cntr++] = (byte)((packedTPSMax >> 8) & 255);

            // Aux values use the same two formulas; the defaults 0.5 and 4.5 pack to 102 and 8.
            int packedAUXMin = Convert.ToUInt16((auxMin / (AuxMax / AdcCounts)));
            tune[cntr++] = (byte)(packedAUXMin & 255);
            tune[cntr++] = (byte)((packedAUXMin >> 8) & 255);

            int packedAuxMax = Convert.ToUInt16(Math.Floor(auxMax / (AuxMax / (AdcCounts - packedAUXMin)) / 100));
            tune[cntr++] = (byte)(packedAuxMax & 255);
            tune[cntr++] = (byte)((packedAuxMax >> 8) & 255);

            // Convert.ToByte throws OverflowException for values outside 0 to 255, here and for
            // each table cell below.
            tune[cntr++] = Convert.ToByte(TempRatio);
            tune[cntr++] = Convert.ToByte(Pressure12);
            tune[cntr++] = Convert.ToByte(Pressure23);

            for (int i = 1; i <= 3; i++)
            {
                for (int a = 0; a < Tune(i).Rows.Count; a++)
                {
                    foreach (DataColumn col in Tune(i).Columns)
                    {
                        if (col.ColumnName != "Name")
                            tune[cntr++] = Convert.ToByte(Tune(i).Rows[a][col.Ordinal]);
                    }
                }
            }

            byte[] packedData = new byte[256];
            tune.CopyTo(packedData, 0);
            // The checksum covers only bytes 0 to 254 and is stored as the last byte.
            packedData[255] = Crc8.ComputeChecksum(tune);
            return packedData;
        }

        /// <summary>
        /// Fields follow getPackedTune's order, but reading starts at offset 1, so each one is
        /// taken a byte later than it is written there and the table bytes run to index 255; the
        /// buffer must hold at least 256 bytes. A build mismatch returns a message before anything
        /// is assigned, and success returns an empty string.
        /// </summary>
        public string UnpackTune(byte[] packedtune)
        {
            const int AdcCounts = 1024;
            const double TPSMax = 5;
            const double AuxMax = 5;

            int cntr = 1;
            int bld = Conv.ToUInt16(new byte[] { packedtune[cntr++], packedtune[cntr++] });
            if (this.buildNum != bld) return "Software EEPROM build number " + buildNum + " expected. Controller EEPROM build number " + bld + " does not match. Read failed.";

            dsrevpermile = Conv.ToUInt16(new byte[] { packedtune[cntr++], packedtune[cntr++] });

            int packedTPSMin = Conv.ToUInt16(new byte[] { packedtune[cntr++], packedtune[cntr++] });
            // Inverse of the packing formula: 102 counts give round(102·5/1024, 2) = 0.5.
            tpsMin = Math.Round(packedTPSMin * TPSMax / AdcCounts, 2);

            int packedTPSMax = Conv.ToUInt16(new byte[] { packedtune[cntr++], packedtune[cntr++] });
            // Uses the span above the unpacked minimum; a stored 5 with min 102 gives 5·100·5/922
            // ≈ 2.71.
            tpsMax = Math.Round(packedTPSMax * 100 * (TPSMax / (AdcCounts - packedTPSMin)), 2);

            int packedAUXMin = Conv.ToUInt16(new byte[] { packedtune[cntr++], packedtune[cntr++] });
            auxMin = Math.Round(packedAUXMin * AuxMax / AdcCounts, 2);

            int packedAUXMax = Conv.ToUInt16(new byte[] { packedtune[cntr++], packedtune[cntr++] });
            auxMax = Math.Round(packedAUXMax * 100 * (AuxMax / (AdcCounts - packedAUXMin)), 2);

            TempRatio = packedtune[cntr++];
            Pressure12 = packedtune[cntr++];
            Pressure23 = packedtune[cntr++];

            for (int i = 1; i <= 3; i++)
            {
                // The handler is removed while raw bytes are written, so device values are stored
                // without clamping or reordering; removing via a new delegate works because
                // delegates with the same method and target compare equal.
                Tune(i).ColumnChanging -= new DataColumnChangeEventHandler(_dtTune_FieldChanging);
                for (int a = 0; a < Tune(i).Rows.Count; a++)
                {
                    foreach (DataColumn col in Tune(i).Columns)
                    {
                        if (col.ColumnName != "Name")
                            Tune(i).Rows[a][col.Ordinal] = packedtune[cntr++];
                    }
                }
                Tune(i).ColumnChanging += new DataColumnChangeEventHandler(_dtTune_FieldChanging);
            }
            return "";
        }

        

        #endregion
    }
}
