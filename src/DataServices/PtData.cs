using System;
using System.ComponentModel;
using System.Data;

namespace Tools.DataServices
{
    /// <summary>
    /// Typed data set of the program: the POI editor's points (Gps), the device log records (Log)
    /// and the notes of a point database (Popisky). The grids bind to the tables by name ("Gps",
    /// "Log"), and their designer columns keep the index order of the columns here.
    /// </summary>
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    public partial class PtData : DataSet
    {
        private GpsDataTable tableGps;

        private LogDataTable tableLog;

        private PopiskyDataTable tablePopisky;

        public PtData()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GpsDataTable Gps
        {
            get { return this.tableGps; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LogDataTable Log
        {
            get { return this.tableLog; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PopiskyDataTable Popisky
        {
            get { return this.tablePopisky; }
        }

        /// <summary>
        /// Gps is added first: the POI editor takes it as Tables[0].
        /// </summary>
        private void InitClass()
        {
            this.DataSetName = "PtData";
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.tableGps = new GpsDataTable();
            this.Tables.Add(this.tableGps);
            this.tableLog = new LogDataTable();
            this.Tables.Add(this.tableLog);
            this.tablePopisky = new PopiskyDataTable();
            this.Tables.Add(this.tablePopisky);
        }

        #region Gps

        /// <summary>
        /// Points of a device database, one row per 16-byte record. Columns 0 to 8 line up with
        /// the POI grid's columns; column 7 (mapa) stands under the grid's map icon column and
        /// holds no data of its own.
        /// </summary>
        public partial class GpsDataTable : TypedTableBase<GpsRow>
        {
            private DataColumn columntyp;

            private DataColumn columnuhel;

            private DataColumn columndat1;

            private DataColumn columndat2;

            private DataColumn columnsirka;

            private DataColumn columndelka;

            private DataColumn columnid;

            private DataColumn columnmapa;

            private DataColumn columnpopisek;

            public GpsDataTable()
            {
                this.TableName = "Gps";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn typColumn
            {
                get { return this.columntyp; }
            }

            public DataColumn uhelColumn
            {
                get { return this.columnuhel; }
            }

            public DataColumn dat1Column
            {
                get { return this.columndat1; }
            }

            public DataColumn dat2Column
            {
                get { return this.columndat2; }
            }

            public DataColumn sirkaColumn
            {
                get { return this.columnsirka; }
            }

            public DataColumn delkaColumn
            {
                get { return this.columndelka; }
            }

            public DataColumn idColumn
            {
                get { return this.columnid; }
            }

            public DataColumn mapaColumn
            {
                get { return this.columnmapa; }
            }

            public DataColumn popisekColumn
            {
                get { return this.columnpopisek; }
            }

            public void AddGpsRow(GpsRow row)
            {
                this.Rows.Add(row);
            }

            public GpsRow NewGpsRow()
            {
                return ((GpsRow)(this.NewRow()));
            }

            public void RemoveGpsRow(GpsRow row)
            {
                this.Rows.Remove(row);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new GpsRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(GpsRow);
            }

            /// <summary>
            /// The id numbers itself from 0 up; the callers move its seed and step when they append
            /// to a loaded database or renumber the user database. It is not unique, because a
            /// database file may hold the same id twice.
            /// </summary>
            private void InitClass()
            {
                this.columntyp = new DataColumn("typ", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columntyp);
                this.columnuhel = new DataColumn("uhel", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnuhel);
                this.columndat1 = new DataColumn("dat1", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columndat1);
                this.columndat2 = new DataColumn("dat2", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columndat2);
                this.columnsirka = new DataColumn("sirka", typeof(double), null, MappingType.Element);
                this.Columns.Add(this.columnsirka);
                this.columndelka = new DataColumn("delka", typeof(double), null, MappingType.Element);
                this.Columns.Add(this.columndelka);
                this.columnid = new DataColumn("id", typeof(int), null, MappingType.Element);
                this.Columns.Add(this.columnid);
                this.columnmapa = new DataColumn("mapa", typeof(byte[]), null, MappingType.Element);
                this.Columns.Add(this.columnmapa);
                this.columnpopisek = new DataColumn("popisek", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnpopisek);
                this.columnid.AutoIncrement = true;
                this.columnid.AutoIncrementSeed = 0;
                this.columnid.AutoIncrementStep = 1;
                this.columnid.AllowDBNull = false;
            }
        }

        public partial class GpsRow : DataRow
        {
            private GpsDataTable tableGps;

            internal GpsRow(DataRowBuilder rb) : base(rb)
            {
                this.tableGps = ((GpsDataTable)(this.Table));
            }

            public string typ
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableGps.typColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'typ' in table 'Gps' is DBNull.", e);
                    }
                }
                set { this[this.tableGps.typColumn] = value; }
            }

            public string uhel
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableGps.uhelColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'uhel' in table 'Gps' is DBNull.", e);
                    }
                }
                set { this[this.tableGps.uhelColumn] = value; }
            }

            public string dat1
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableGps.dat1Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'dat1' in table 'Gps' is DBNull.", e);
                    }
                }
                set { this[this.tableGps.dat1Column] = value; }
            }

            public string dat2
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableGps.dat2Column]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'dat2' in table 'Gps' is DBNull.", e);
                    }
                }
                set { this[this.tableGps.dat2Column] = value; }
            }

            public double sirka
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableGps.sirkaColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'sirka' in table 'Gps' is DBNull.", e);
                    }
                }
                set { this[this.tableGps.sirkaColumn] = value; }
            }

            public double delka
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableGps.delkaColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'delka' in table 'Gps' is DBNull.", e);
                    }
                }
                set { this[this.tableGps.delkaColumn] = value; }
            }

            public int id
            {
                get { return ((int)(this[this.tableGps.idColumn])); }
                set { this[this.tableGps.idColumn] = value; }
            }

            /// <summary>
            /// Null when the point has no note, so that saving writes a notes line only for the
            /// points that have one.
            /// </summary>
            public string popisek
            {
                get
                {
                    if (this.IsNull(this.tableGps.popisekColumn))
                        return null;
                    return ((string)(this[this.tableGps.popisekColumn]));
                }
                set { this[this.tableGps.popisekColumn] = value; }
            }
        }

        #endregion

        #region Log

        /// <summary>
        /// Records of one page of the device log. CAS (index 4), SIRKA (6) and DELKA (7) are set
        /// by index; SIRKA and DELKA are text, because a record without a fix reads "Not found".
        /// ID numbers the records of a page and is the key of FindByID.
        /// </summary>
        public partial class LogDataTable : TypedTableBase<LogRow>
        {
            private DataColumn columnID;

            private DataColumn columnID_POPLACH;

            private DataColumn columnKOD;

            private DataColumn columnTYP;

            private DataColumn columnCAS;

            private DataColumn columnPASMO;

            private DataColumn columnSIRKA;

            private DataColumn columnDELKA;

            private DataColumn columnPOPIS;

            private DataColumn columnIDBOD;

            private DataColumn columnBROKEN;

            private DataColumn columnANGLE;

            private DataColumn columnSPEED;

            public LogDataTable()
            {
                this.TableName = "Log";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn IDColumn
            {
                get { return this.columnID; }
            }

            public DataColumn ID_POPLACHColumn
            {
                get { return this.columnID_POPLACH; }
            }

            public DataColumn KODColumn
            {
                get { return this.columnKOD; }
            }

            public DataColumn TYPColumn
            {
                get { return this.columnTYP; }
            }

            public DataColumn CASColumn
            {
                get { return this.columnCAS; }
            }

            public DataColumn PASMOColumn
            {
                get { return this.columnPASMO; }
            }

            public DataColumn SIRKAColumn
            {
                get { return this.columnSIRKA; }
            }

            public DataColumn DELKAColumn
            {
                get { return this.columnDELKA; }
            }

            public DataColumn POPISColumn
            {
                get { return this.columnPOPIS; }
            }

            public DataColumn IDBODColumn
            {
                get { return this.columnIDBOD; }
            }

            public DataColumn BROKENColumn
            {
                get { return this.columnBROKEN; }
            }

            public DataColumn ANGLEColumn
            {
                get { return this.columnANGLE; }
            }

            public DataColumn SPEEDColumn
            {
                get { return this.columnSPEED; }
            }

            public void AddLogRow(LogRow row)
            {
                this.Rows.Add(row);
            }

            public LogRow NewLogRow()
            {
                return ((LogRow)(this.NewRow()));
            }

            public LogRow FindByID(int ID)
            {
                return ((LogRow)(this.Rows.Find(new object[] { ID })));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new LogRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(LogRow);
            }

            private void InitClass()
            {
                this.columnID = new DataColumn("ID", typeof(int), null, MappingType.Element);
                this.Columns.Add(this.columnID);
                this.columnID_POPLACH = new DataColumn("ID_POPLACH", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnID_POPLACH);
                this.columnKOD = new DataColumn("KOD", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnKOD);
                this.columnTYP = new DataColumn("TYP", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnTYP);
                this.columnCAS = new DataColumn("CAS", typeof(DateTime), null, MappingType.Element);
                this.Columns.Add(this.columnCAS);
                this.columnPASMO = new DataColumn("PASMO", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnPASMO);
                this.columnSIRKA = new DataColumn("SIRKA", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnSIRKA);
                this.columnDELKA = new DataColumn("DELKA", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnDELKA);
                this.columnPOPIS = new DataColumn("POPIS", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnPOPIS);
                this.columnIDBOD = new DataColumn("IDBOD", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnIDBOD);
                this.columnBROKEN = new DataColumn("BROKEN", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnBROKEN);
                this.columnANGLE = new DataColumn("ANGLE", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnANGLE);
                this.columnSPEED = new DataColumn("SPEED", typeof(double), null, MappingType.Element);
                this.Columns.Add(this.columnSPEED);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnID }, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = 0;
                this.columnID.AutoIncrementStep = 1;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }
        }

        public partial class LogRow : DataRow
        {
            private LogDataTable tableLog;

            internal LogRow(DataRowBuilder rb) : base(rb)
            {
                this.tableLog = ((LogDataTable)(this.Table));
            }

            public string ID_POPLACH
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableLog.ID_POPLACHColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'ID_POPLACH' in table 'Log' is DBNull.", e);
                    }
                }
                set { this[this.tableLog.ID_POPLACHColumn] = value; }
            }

            public string TYP
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableLog.TYPColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'TYP' in table 'Log' is DBNull.", e);
                    }
                }
                set { this[this.tableLog.TYPColumn] = value; }
            }

            public string PASMO
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableLog.PASMOColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'PASMO' in table 'Log' is DBNull.", e);
                    }
                }
                set { this[this.tableLog.PASMOColumn] = value; }
            }

            public string POPIS
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableLog.POPISColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'POPIS' in table 'Log' is DBNull.", e);
                    }
                }
                set { this[this.tableLog.POPISColumn] = value; }
            }

            public string IDBOD
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableLog.IDBODColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'IDBOD' in table 'Log' is DBNull.", e);
                    }
                }
                set { this[this.tableLog.IDBODColumn] = value; }
            }

            public string BROKEN
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableLog.BROKENColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'BROKEN' in table 'Log' is DBNull.", e);
                    }
                }
                set { this[this.tableLog.BROKENColumn] = value; }
            }

            public string ANGLE
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableLog.ANGLEColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'ANGLE' in table 'Log' is DBNull.", e);
                    }
                }
                set { this[this.tableLog.ANGLEColumn] = value; }
            }

            public double SPEED
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableLog.SPEEDColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'SPEED' in table 'Log' is DBNull.", e);
                    }
                }
                set { this[this.tableLog.SPEEDColumn] = value; }
            }
        }

        #endregion

        #region Popisky

        /// <summary>
        /// Notes of a point database, read from the "id;text" lines of its notes file.
        /// </summary>
        public partial class PopiskyDataTable : TypedTableBase<PopiskyRow>
        {
            private DataColumn columnID;

            private DataColumn columnPOPISEK;

            public PopiskyDataTable()
            {
                this.TableName = "Popisky";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn IDColumn
            {
                get { return this.columnID; }
            }

            public DataColumn POPISEKColumn
            {
                get { return this.columnPOPISEK; }
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new PopiskyRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(PopiskyRow);
            }

            private void InitClass()
            {
                this.columnID = new DataColumn("ID", typeof(int), null, MappingType.Element);
                this.Columns.Add(this.columnID);
                this.columnPOPISEK = new DataColumn("POPISEK", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnPOPISEK);
            }
        }

        public partial class PopiskyRow : DataRow
        {
            private PopiskyDataTable tablePopisky;

            internal PopiskyRow(DataRowBuilder rb) : base(rb)
            {
                this.tablePopisky = ((PopiskyDataTable)(this.Table));
            }

            public int ID
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tablePopisky.IDColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'ID' in table 'Popisky' is DBNull.", e);
                    }
                }
                set { this[this.tablePopisky.IDColumn] = value; }
            }

            public string POPISEK
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePopisky.POPISEKColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'POPISEK' in table 'Popisky' is DBNull.", e);
                    }
                }
                set { this[this.tablePopisky.POPISEKColumn] = value; }
            }
        }

        #endregion
    }
}
