/*
 * Reads, updates, inserts and deletes patient charges and their line items in the MiConsultorio
 * Firebird database, mostly through stored procedures, and also serves lookup lists and two inline
 * queries for charges flagged for transfer. Every method opens its own CvSecurity connection, runs
 * one command and disconnects, so nothing is held open between calls. Reading a charge goes from
 * the header query to Get_CargoLineas, which calls Load_CargoLineas and maps each row. Saving
 * commits the header first, then Save_CargoLineas sends each line to Insert_CargoLinea,
 * Update_CargoLinea or Delete_CargoLinea according to its Id and IsDeleted. NULL dates become
 * Functions.DefaultDate on read, and that date becomes NULL again on save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RENTENOR.Core.Entities;
using FirebirdSql.Data.FirebirdClient;


namespace RENTENOR.Data.DataProvider
{
    /// <summary>
    /// Holds no per-call state: the only field is the cached instance, and each method works on
    /// local connection, command and DataSet objects, so results don't depend on which instance is
    /// used.
    /// </summary>
    public class CargoDataProvider
    {
        /// <summary>
        /// Created on the first read of Instance and reused by later reads.
        /// </summary>
        private static CargoDataProvider _instance;
        public CargoDataProvider() { }

        /// <summary>
        /// Builds the instance lazily on first access; the constructor is public as well, and a
        /// separately constructed object behaves the same because there is no other state.
        /// </summary>
        public static CargoDataProvider Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new CargoDataProvider();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Loads one charge header with SP_CARGO_SEL_CARGO and then its lines through
        /// Get_CargoLineas, returning a populated Cargo or, when no row matches, a freshly
        /// constructed one.
        /// </summary>
        public Cargo Get_Cargo(int _cargoId)
        {
            Cargo _cargo = new Cargo();

            string _query = "SP_CARGO_SEL_CARGO";

            CvSecurity _security = new CvSecurity();
            _security.Connect(CvSecurity.Database.MiConsultorio);
            FbCommand _cmd = new FbCommand(_query, _security.Connection);
            _cmd.CommandType = CommandType.StoredProcedure;

            FbParameter _pcargoId = new FbParameter();
            _pcargoId.ParameterName = "@CARGOID_IN";
            _pcargoId.FbDbType = FbDbType.Integer;
            _pcargoId.Value = _cargoId;
            _pcargoId.Direction = ParameterDirection.Input;

            _cmd.Parameters.Add(_pcargoId);


            DataSet _ds = new DataSet();
            FbDataAdapter _da = new FbDataAdapter(_cmd);
            // Fill without a table name gives the first result table the name "Table", which is
            // the key every lookup below uses.
            try
            {
                _da.Fill(_ds);
            }
            catch
            {
                _security.Disconnect();
                throw;
            }

            // With no matching row the else branch disconnects and the new Cargo is returned with
            // none of its fields set, not even the requested id.
            if (_ds.Tables["Table"].Rows.Count > 0)
            {
                try
                {
                    _cargo.Id = _cargoId;
                    // PACIENTEID has no null guard, so a NULL or non-integer value throws
                    // InvalidCastException, which the catch below rethrows after the finally
                    // disconnects.
                    _cargo.PacienteId = (int)_ds.Tables["Table"].Rows[0]["PACIENTEID"];
                    // The optional foreign keys are only assigned when not NULL, so a NULL column
                    // leaves the property at whatever the Cargo constructor set.
                    if (!Convert.IsDBNull(_ds.Tables["Table"].Rows[0]["CONSULTAID"]))
                   {
                        _cargo.ConsultaId = (int)_ds.Tables["Table"].Rows[0]["CONSULTAID"];
                   }
                   if (!Convert.IsDBNull(_ds.Tables["Table"].Rows[0]["CARGO_TIPOID"]))
                   {
                        _cargo.CargoTipoId = (int)_ds.Tables["Table"].Rows[0]["CARGO_TIPOID"];
                   }
                    if (!Convert.IsDBNull(_ds.Tables["Table"].Rows[0]["FORMAPAGOID"]))
                   {
                        _cargo.FormaPagoId = (int)_ds.Tables["Table"].Rows[0]["FORMAPAGOID"];
                   }
                    // A NULL or non-timestamp value makes the cast throw, and the catch
                    // substitutes the parsed Functions.DefaultDate; Save_Cargo compares against
                    // that same date and writes NULL, so a NULL FECHADECARGO survives a
                    // read-then-save round trip.
                    try
                   {
                        _cargo.FechaDeCargo = (DateTime)_ds.Tables["Table"].Rows[0]["FECHADECARGO"];
                   }
                    catch 
                   {
                        _cargo.FechaDeCargo = DateTime.Parse(Functions.DefaultDate);
                   }
                    if (!Convert.IsDBNull(_ds.Tables["Table"].Rows[0]["PAGADO"]))
                   {
                        // The value is unboxed as short and then widened, so this works only when
                        // the column arrives as a 16-bit integer; any other boxed type throws and
                        // is rethrown.
                        _cargo.Pagado = (short)_ds.Tables["Table"].Rows[0]["PAGADO"];
                   }
                    try
                   {
                        _cargo.FechaDeCobro = (DateTime)_ds.Tables["Table"].Rows[0]["FECHADECOBRO"];
                   }
                    catch 
                   {
                        _cargo.FechaDeCobro = DateTime.Parse(Functions.DefaultDate);
                   }
                    // A NULL OBSERVACIONES becomes an empty string because DBNull.ToString returns
                    // String.Empty.
                    _cargo.Observaciones = _ds.Tables["Table"].Rows[0]["OBSERVACIONES"].ToString();
                    try
                   {
                        // Convert.ToDateTime also accepts a string value, unlike the direct casts
                        // used for the other two dates; NULL still falls to the default date.
                        _cargo.FechaDeCreacion = Convert.ToDateTime(_ds.Tables["Table"].Rows[0]["FECHADECREACION"]);
                   }
                   catch 
                   {
                       _cargo.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate);
                   }
                    // needs-move
                    try
                    {
                        // Any failure here, whether NULL or a column that isn't boxed as Int32,
                        // sets NeedsMove to 0 instead of throwing.
                        _cargo.NeedsMove = (int)_ds.Tables["Table"].Rows[0]["NEEDSMOVE"];
                    }
                    catch
                    {
                        _cargo.NeedsMove = 0;
                    }
                    // Is-moved
                    try
                    {
                        _cargo.IsMoved = (int)_ds.Tables["Table"].Rows[0]["ISMOVED"];
                    }
                    catch
                    {
                        _cargo.IsMoved = 0;
                    }                    

                    // Get_CargoLineas opens a second connection while this one is still open; both
                    // are closed by the time the method returns normally.
                    _cargo.CargoLineas = Get_CargoLineas(_cargo.Id);

                   if (!Convert.IsDBNull(_ds.Tables["Table"].Rows[0]["ISDELETED"]))
                   {
                        _cargo.IsDeleted = (int)_ds.Tables["Table"].Rows[0]["ISDELETED"];
                   }
                }
                catch (Exception err)
                {
                    // Rethrows whatever a mapping step raised; the finally still disconnects
                    // before it leaves the method.
                    throw err;
                }
                finally
                {
                    _security.Disconnect();
                }
            }
            else
            {
                _security.Disconnect();
            }
            return _cargo;
        }

        /// <summary>
        /// Updates the header with SP_CARGO_UPD_CARGO in its own transaction, then, when
        /// CargoLineas is not null, saves the lines through Save_CargoLineas and returns that
        /// result.
        /// </summary>
        public bool Save_Cargo(Cargo _oCargo)
        {
            bool _flag = true;
            // A charge with PacienteId, Id or CargoTipoId equal to 0 returns true without opening
            // a connection or writing anything.
            if (_oCargo.PacienteId == 0 || _oCargo.Id == 0  || _oCargo.CargoTipoId == 0)
            {
                return _flag;
            }
            string _query = "SP_CARGO_UPD_CARGO";

            CvSecurity _security = new CvSecurity();

            _security.Connect(CvSecurity.Database.MiConsultorio);
            FbTransaction _transaction;
            // The transaction covers only the header update; the lines are written later on
            // separate connections.
            _transaction = _security.Connection.BeginTransaction();
            FbCommand _cmd = new FbCommand(_query, _security.Connection, _transaction);
            _cmd.CommandType = CommandType.StoredProcedure;

            FbParameter _pCargoId = new FbParameter();
            _pCargoId.ParameterName = "@CARGOID";
            _pCargoId.FbDbType = FbDbType.Integer;
            _pCargoId.Value = _oCargo.Id;
            _pCargoId.Direction = ParameterDirection.Input;

            FbParameter _pPacienteId = new FbParameter();
            _pPacienteId.ParameterName = "@PACIENTEID";
            _pPacienteId.FbDbType = FbDbType.Integer;
            _pPacienteId.Value = _oCargo.PacienteId;
            _pPacienteId.Direction = ParameterDirection.Input;

            FbParameter _pConsultaId = new FbParameter();
            _pConsultaId.ParameterName = "@CONSULTAID";
            _pConsultaId.FbDbType = FbDbType.Integer;
            // Zero ids go to the procedure as NULL; for example ConsultaId 0 sends NULL,
            // ConsultaId 17 sends 17.
            _pConsultaId.Value = _oCargo.ConsultaId == 0 ? (object)DBNull.Value : Convert.ToInt32(_oCargo.ConsultaId);
            _pConsultaId.Direction = ParameterDirection.Input;

            FbParameter _pCargoTipoId = new FbParameter();
            _pCargoTipoId.ParameterName = "@CARGO_TIPOID";
            _pCargoTipoId.FbDbType = FbDbType.Integer;
            _pCargoTipoId.Value = _oCargo.CargoTipoId == 0 ? (object)DBNull.Value : Convert.ToInt32(_oCargo.CargoTipoId);
            _pCargoTipoId.Direction = ParameterDirection.Input;

            FbParameter _pFormaPaoId = new FbParameter();
            _pFormaPaoId.ParameterName = "@FORMAPAGOID";
            _pFormaPaoId.FbDbType = FbDbType.Integer;
            _pFormaPaoId.Value = _oCargo.FormaPagoId == 0 ? (object)DBNull.Value : Convert.ToInt32(_oCargo.FormaPagoId);
            _pFormaPaoId.Direction = ParameterDirection.Input;

            FbParameter _pFechaCargo = new FbParameter();
            _pFechaCargo.ParameterName = "@FECHADECARGO";
            _pFechaCargo.FbDbType = FbDbType.TimeStamp;
            // A date equal to the parsed Functions.DefaultDate is sent as NULL, mirroring the
            // fallback Get_Cargo applies on read; any other date is sent as is.
            _pFechaCargo.Value = _oCargo.FechaDeCargo == DateTime.Parse(Functions.DefaultDate) ? (object)DBNull.Value : Convert.ToDateTime(_oCargo.FechaDeCargo);
            _pFechaCargo.Direction = ParameterDirection.Input;

            FbParameter _pPagado = new FbParameter();
            _pPagado.ParameterName = "@PAGADO";
            _pPagado.FbDbType = FbDbType.Integer;
            _pPagado.Value = _oCargo.Pagado;
            _pPagado.Direction = ParameterDirection.Input;

            FbParameter _pFechaCobro = new FbParameter();
            _pFechaCobro.ParameterName = "@FECHADECOBRO";
            _pFechaCobro.FbDbType = FbDbType.TimeStamp;
            _pFechaCobro.Value = _oCargo.FechaDeCobro == DateTime.Parse(Functions.DefaultDate) ? (object)DBNull.Value : Convert.ToDateTime(_oCargo.FechaDeCobro);
            _pFechaCobro.Direction = ParameterDirection.Input;

            FbParameter _pObservaciones = new FbParameter();
            _pObservaciones.ParameterName = "@OBSERVACIONES";
            // Observaciones goes out as a fixed Char of size 200.
            _pObservaciones.FbDbType = FbDbType.Char;
            _pObservaciones.Size = 200;
            _pObservaciones.Value = _oCargo.Observaciones;
            _pObservaciones.Direction = ParameterDirection.Input;

            FbParameter _pNeedsMove = new FbParameter();
            _pNeedsMove.ParameterName = "@NEEDSMOVE";
            _pNeedsMove.FbDbType = FbDbType.Integer;
            _pNeedsMove.Value = _oCargo.NeedsMove;
            _pNeedsMove.Direction = ParameterDirection.Input;

            FbParameter _pIsMoved = new FbParameter();
            _pIsMoved.ParameterName = "@ISMOVED";
            _pIsMoved.FbDbType = FbDbType.Integer;
            _pIsMoved.Value = _oCargo.IsMoved;
            _pIsMoved.Direction = ParameterDirection.Input;

            _cmd.Parameters.Add(_pCargoId);
            _cmd.Parameters.Add(_pPacienteId);
            _cmd.Parameters.Add(_pConsultaId);
            _cmd.Parameters.Add(_pCargoTipoId);
            _cmd.Parameters.Add(_pFormaPaoId);
            _cmd.Parameters.Add(_pFechaCargo);
            _cmd.Parameters.Add(_pPagado);
            _cmd.Parameters.Add(_pFechaCobro);
            _cmd.Parameters.Add(_pObservaciones);

            _cmd.Parameters.Add(_pNeedsMove);
            _cmd.Parameters.Add(_pIsMoved);

            try
            {
                // The header is committed before any line is touched, so an exception while saving
                // lines leaves the header change and any earlier lines already stored.
                _cmd.ExecuteNonQuery();
                _transaction.Commit();
                _transaction.Dispose();
                _flag = true;
                // A null CargoLineas list means only the header is saved and the method returns
                // true.
                if(_flag && _oCargo.CargoLineas != null)
                {
                    // The method's result comes from Save_CargoLineas, which returns false when a
                    // line insert yields no id.
                    _flag = Save_CargoLineas(_oCargo);
                }
            }
            catch (Exception err)
            {
                _flag = false;
                throw err;
            }
            finally
            {
                _security.Disconnect();
            }
            return _flag;
        }

        /// <summary>
        /// Deletes the header with SP_CARGO_DEL_CARGO in its own transaction, then deletes each
        /// line the object carries, one connection per line.
        /// </summary>
        public bool Delete_Cargo(Cargo _oCargo)
        {
            bool _flag = false;

            string _query = "SP_CARGO_DEL_CARGO";

            CvSecurity _security = new CvSecurity();

            _security.Connect(CvSecurity.Database.MiConsultorio);
            FbTransaction _transaction;
            _transaction = _security.Connection.BeginTransaction();
            FbCommand _cmd = new FbCommand(_query, _security.Connection, _transaction);
            _cmd.CommandType = CommandType.StoredProcedure;

            FbParameter _pCargoId = new FbParameter();
            _pCargoId.ParameterName = "@CARGOID";
            _pCargoId.FbDbType = FbDbType.Integer;
            _pCargoId.Value = _oCargo.Id;
            _pCargoId.Direction = ParameterDirection.Input;

            _cmd.Parameters.Add(_pCargoId);

            try
            {
                _cmd.ExecuteNonQuery();
                _transaction.Commit();
                _transaction.Dispose();
                _flag = true;
                // Only lines present in the passed object are deleted here; lines stored in the
                // database but missing from CargoLineas are not touched by this loop.
                if(_flag && _oCargo.CargoLineas != null)
                {
                    foreach (CargoLinea _oCargoLinea in _oCargo.CargoLineas)
                    {
                        // Delete_CargoLinea either returns true or throws, so a normal return from
                        // this method is always true.
                        _flag = Delete_CargoLinea(_oCargoLinea.Id);
                    }
                }
            }
            catch (Exception err)
            {
                _flag = false;
                throw err;
            }
            finally
            {
                _security.Disconnect();
            }
            return _flag;
        }

        /// <summary>
        /// Creates a charge header with SP_CARGO_INS_CARGO and returns the new CARGOID from the
        /// output parameter; no lines are written.
        /// </summary>
        public int Insert_Cargo(int _consultaId, int _pacienteId, int _cargo_tipoId)
        {
            int _flag = 0;
            string _query = "SP_CARGO_INS_CARGO";

            CvSecurity _security = new CvSecurity();

            _security.Connect(CvSecurity.Database.MiConsultorio);
            FbTransaction _transaction;
            _transaction = _security.Connection.BeginTransaction();
            FbCommand _cmd = new FbCommand(_query, _security.Connection, _transaction);
            _cmd.CommandType = CommandType.StoredProcedure;

            FbParameter _pNombre = new FbParameter();
            _pNombre.ParameterName = "@PACIENTEID";
            _pNombre.FbDbType = FbDbType.Integer;
            // A zero patient or consultation id is sent as NULL, while the charge type id is
            // passed as given, including 0.
            _pNombre.Value = _pacienteId == 0 ? (object)System.DBNull.Value : Convert.ToInt32(_pacienteId);
            _pNombre.Direction = ParameterDirection.Input;

            FbParameter _pConsultaId = new FbParameter();
            _pConsultaId.ParameterName = "@CONSULTAID";
            _pConsultaId.FbDbType = FbDbType.Integer;
            _pConsultaId.Value = _consultaId == 0 ? (object)System.DBNull.Value : Convert.ToInt32(_consultaId);
            _pConsultaId.Direction = ParameterDirection.Input;

            FbParameter _pCargoTipoId = new FbParameter();
            _pCargoTipoId.ParameterName = "@CARGO_TIPOID";
            _pCargoTipoId.FbDbType = FbDbType.Integer;
            _pCargoTipoId.Value = _cargo_tipoId;
            _pCargoTipoId.Direction = ParameterDirection.Input;

            // The procedure fills this output parameter with the key of the inserted row.
            FbParameter _pPKId = new FbParameter();
            _pPKId.ParameterName = "@CARGOID";
            _pPKId.FbDbType = FbDbType.Integer;
            _pPKId.Direction = ParameterDirection.Output;

            _cmd.Parameters.Add(_pNombre);
            _cmd.Parameters.Add(_pConsultaId);
            _cmd.Parameters.Add(_pCargoTipoId);
            _cmd.Parameters.Add(_pPKId);

            try
            {
                _cmd.ExecuteNonQuery();
                _transaction.Commit();
                _transaction.Dispose();
                // The output value is read after the commit; the direct cast needs it boxed as
                // Int32, otherwise InvalidCastException is rethrown.
                _flag = (int)_pPKId.Value;
            }
            catch (Exception err)
            {
                _flag = 0;
                throw err;
            }
            finally
            {
                _security.Disconnect();
            }
            return _flag;
        }

        /// <summary>
        /// Maps every row returned for one charge into a CargoLinea, guarding each column against
        /// NULL and stamping CargoId from the argument, not from the row.
        /// </summary>
        private List<CargoLinea> Get_CargoLineas(int _cargoId)
        {
            List<CargoLinea> _list = new List<CargoLinea>();
            try
            {
                DataSet _ds = Load_CargoLineas(_cargoId);
                CargoLinea _item;
                // The table name "TABLE" matches the name Load_CargoLineas passes to Fill.
                foreach (DataRow _row in _ds.Tables["TABLE"].Rows)
                {
                    _item = new CargoLinea();
                    if (!Convert.IsDBNull(_row["LINEA_CARGOID"]))
                   {
                        // Convert is used here instead of direct casts, so integer columns of
                        // other widths convert; a SMALLINT 5 becomes 5, where an (int) unbox would
                        // throw.
                        _item.Id = Convert.ToInt32(_row["LINEA_CARGOID"]);
                   }
                   if (!Convert.IsDBNull(_row["CONCEPTOID"]))
                   {
                        _item.ConceptoId = Convert.ToInt32(_row["CONCEPTOID"]);
                   }
                   if (!Convert.IsDBNull(_row["NO_LINEA"]))
                   {
                        _item.NoLinea = Convert.ToInt32(_row["NO_LINEA"]);
                   }
                   if (!Convert.IsDBNull(_row["BASE"]))
                   {
                        // Monetary fields go through Convert.ToDecimal, so numeric or floating
                        // column types are all accepted.
                        _item.BaseAmount = Convert.ToDecimal(_row["BASE"]);
                   }
                   if (!Convert.IsDBNull(_row["IVA_PERCENT"]))
                   {
                        _item.IvaPercent = Convert.ToDecimal(_row["IVA_PERCENT"]);
                   }
                   if (!Convert.IsDBNull(_row["IVA_AMOUNT"]))
                   {
                        _item.IvaAmount = Convert.ToDecimal(_row["IVA_AMOUNT"]);
                   }
                   if (!Convert.IsDBNull(_row["TOTAL"]))
                   {
                        _item.Total = Convert.ToDecimal(_row["TOTAL"]);
                   }
                   if (!Convert.IsDBNull(_row["ISDELETED"]))
                   {
                        _item.IsDeleted = Convert.ToInt32(_row["ISDELETED"]);
                   }
                   if (!Convert.IsDBNull(_row["LEDGERID"]))
                   {
                        _item.LedgerId = Convert.ToInt32(_row["LEDGERID"]);
                   }
                    _item.CargoId = _cargoId;
                    try
                    {
                        // A NULL or unconvertible creation date falls back to the parsed
                        // Functions.DefaultDate, as the header dates do.
                        _item.FechaDeCreacion = Convert.ToDateTime(_row["FECHADECREACION"]);
                    }
                    catch
                    {
                        _item.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate);
                    }
                    _list.Add(_item);
                }
            }
            catch (Exception err)
            {
                throw err;
            }
            return _list;
        }
        /// <summary>
        /// Runs SP_CARGO_SEL_LINEAS for one charge id and returns the filled DataSet after
        /// disconnecting; the rows stay usable because a DataSet holds its data in memory.
        /// </summary>
        private DataSet Load_CargoLineas(int _cargoId)
        {

            string _query = "SP_CARGO_SEL_LINEAS";

            CvSecurity _security = new CvSecurity();

            _security.Connect(CvSecurity.Database.MiConsultorio);
            FbCommand _cmd = new FbCommand(_query, _security.Connection);
            _cmd.CommandType = CommandType.StoredProcedure;

            FbParameter _pCargoId = new FbParameter();
            _pCargoId.ParameterName = "@CARGOID_IN";
            _pCargoId.FbDbType = FbDbType.Integer;
            _pCargoId.Value = _cargoId;
            _pCargoId.Direction = ParameterDirection.Input;

            _cmd.Parameters.Add(_pCargoId);

            DataSet _ds = new DataSet();

            try
            {
                FbDataAdapter _da = new FbDataAdapter(_cmd);
                _da.Fill(_ds, "TABLE");
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                _security.Disconnect();
            }
            return _ds;
        }

        /// <summary>
        /// Inserts one line with SP_CARGO_INS_CARGO_LINEA in its own transaction and returns the
        /// new LINEA_CARGOID, or 0 when the guard below stops it.
        /// </summary>
        private int Insert_CargoLinea(CargoLinea _oCargoLinea)
        {
            int _flag = 0;
            // A line that already has an Id above 0 returns 0 here before any connection is opened.
            if (_oCargoLinea.Id > 0)
            {
                return _flag;
            }
            string _query = "SP_CARGO_INS_CARGO_LINEA";

            CvSecurity _security = new CvSecurity();

            _security.Connect(CvSecurity.Database.MiConsultorio);
            FbTransaction _transaction;
            _transaction = _security.Connection.BeginTransaction();
            FbCommand _cmd = new FbCommand(_query, _security.Connection, _transaction);
            _cmd.CommandType = CommandType.StoredProcedure;

            FbParameter _parmLedgerId = new FbParameter();
            _parmLedgerId.ParameterName = "@LEDGERID";
            _parmLedgerId.FbDbType = FbDbType.Integer;
            _parmLedgerId.Value = _oCargoLinea.LedgerId;
            _parmLedgerId.Direction = ParameterDirection.Input;

            FbParameter _parmCargoId = new FbParameter();
            _parmCargoId.ParameterName = "@CARGOID";
            _parmCargoId.FbDbType = FbDbType.Integer;
            _parmCargoId.Value = _oCargoLinea.CargoId;
            _parmCargoId.Direction = ParameterDirection.Input;

            FbParameter _parmLinea = new FbParameter();
            _parmLinea.ParameterName = "@NO_LINEA";
            _parmLinea.FbDbType = FbDbType.Integer;
            _parmLinea.Value = _oCargoLinea.NoLinea;
            _parmLinea.Direction = ParameterDirection.Input;

            FbParameter _parmConceptoId = new FbParameter();
            _parmConceptoId.ParameterName = "@CONCEPTOID";
            _parmConceptoId.FbDbType = FbDbType.Integer;
            _parmConceptoId.Value = _oCargoLinea.ConceptoId;
            _parmConceptoId.Direction = ParameterDirection.Input;

            FbParameter _parmBase = new FbParameter();
            _parmBase.ParameterName = "@BASE";
            _parmBase.FbDbType = FbDbType.Decimal;
            // Base, IVA amount, IVA percent and total all go out as Decimal with Size 15.
            _parmBase.Size = 15;
            _parmBase.Value = _oCargoLinea.BaseAmount;
            _parmBase.Direction = ParameterDirection.Input;

            FbParameter _parmIvaAmount = new FbParameter();
            _parmIvaAmount.ParameterName = "@IVA_AMOUNT";
            _parmIvaAmount.FbDbType = FbDbType.Decimal;
            _parmIvaAmount.Size = 15;
            _parmIvaAmount.Value = _oCargoLinea.IvaAmount;
            _parmIvaAmount.Direction = ParameterDirection.Input;

            FbParameter _parmIvaPercent = new FbParameter();
            _parmIvaPercent.ParameterName = "@IVA_PERCENT";
            _parmIvaPercent.FbDbType = FbDbType.Decimal;
            _parmIvaPercent.Size = 15;
            _parmIvaPercent.Value = _oCargoLinea.IvaPercent;
            _parmIvaPercent.Direction = ParameterDirection.Input;

            FbParameter _parmTotal = new FbParameter();
            _parmTotal.ParameterName = "@TOTAL";
            _parmTotal.FbDbType = FbDbType.Decimal;
            _parmTotal.Size = 15;
            _parmTotal.Value = _oCargoLinea.Total;
            _parmTotal.Direction = ParameterDirection.Input;

            FbParameter _pPKId = new FbParameter();
            _pPKId.ParameterName = "@LINEA_CARGOID";
            _pPKId.FbDbType = FbDbType.Integer;
            _pPKId.Direction = ParameterDirection.Output;

            _cmd.Parameters.Add(_parmLedgerId);
            _cmd.Parameters.Add(_parmCargoId);
            _cmd.Parameters.Add(_parmLinea);
            _cmd.Parameters.Add(_parmConceptoId);
            _cmd.Parameters.Add(_parmBase);
            _cmd.Parameters.Add(_parmIvaAmount);
            _cmd.Parameters.Add(_parmIvaPercent);
            _cmd.Parameters.Add(_parmTotal);
            _cmd.Parameters.Add(_pPKId);

            try
            {
                _cmd.ExecuteNonQuery();
                _transaction.Commit();
                _transaction.Dispose();
                // The new key is written back into the line, so a later Save_CargoLineas on the
                // same object sees Id above 0 and updates the line instead of inserting it again.
                _flag = (int)_pPKId.Value;
                _oCargoLinea.Id = _flag;
            }
            catch (Exception err)
            {
                _flag = 0;
                throw err;
            }
            finally
            {
                _security.Disconnect();
            }
            return _flag;
        }
        /// <summary>
        /// Removes one line by its LINEA_CARGOID through SP_CONSULTA_DEL_CARGO_LINEA, returning
        /// true on commit and rethrowing any failure.
        /// </summary>
        private bool Delete_CargoLinea(int _pkId)
        {
            bool _flag = false;

            string _query = "SP_CONSULTA_DEL_CARGO_LINEA";

            CvSecurity _security = new CvSecurity();

            _security.Connect(CvSecurity.Database.MiConsultorio);
            FbTransaction _transaction;
            _transaction = _security.Connection.BeginTransaction();
            FbCommand _cmd = new FbCommand(_query, _security.Connection, _transaction);
            _cmd.CommandType = CommandType.StoredProcedure;

            FbParameter _pCargoId = new FbParameter();
            _pCargoId.ParameterName = "@LINEA_CARGOID";
            _pCargoId.FbDbType = FbDbType.Integer;
            _pCargoId.Value = _pkId;
            _pCargoId.Direction = ParameterDirection.Input;

            _cmd.Parameters.Add(_pCargoId);

            try
            {
                _cmd.ExecuteNonQuery();
                _transaction.Commit();
                _transaction.Dispose();
                _flag = true;
            }
            catch (Exception err)
            {
                _flag = false;
                throw err;
            }
            finally
            {
                _security.Disconnect();
            }
            return _flag;
        }
        /// <summary>
        /// Rewrites every stored field of an existing line, keyed by its Id, with
        /// SP_CARGO_UPD_CARGO_LINEA; like the insert it also sends LedgerId.
        /// </summary>
        private bool Update_CargoLinea(CargoLinea _oCargoLinea)
        {
            bool _flag = false;
            string _query = "SP_CARGO_UPD_CARGO_LINEA";

            CvSecurity _security = new CvSecurity();

            _security.Connect(CvSecurity.Database.MiConsultorio);
            FbTransaction _transaction;
            _transaction = _security.Connection.BeginTransaction();
            FbCommand _cmd = new FbCommand(_query, _security.Connection, _transaction);
            _cmd.CommandType = CommandType.StoredProcedure;

            FbParameter _parmId = new FbParameter();
            _parmId.ParameterName = "@LINEA_CARGOID";
            _parmId.FbDbType = FbDbType.Integer;
            _parmId.Value = _oCargoLinea.Id;
            _parmId.Direction = ParameterDirection.Input;

            FbParameter _parmCargoId = new FbParameter();
            _parmCargoId.ParameterName = "@CARGOID";
            _parmCargoId.FbDbType = FbDbType.Integer;
            _parmCargoId.Value = _oCargoLinea.CargoId;
            _parmCargoId.Direction = ParameterDirection.Input;

            FbParameter _parmLinea = new FbParameter();
            _parmLinea.ParameterName = "@NO_LINEA";
            _parmLinea.FbDbType = FbDbType.Integer;
            _parmLinea.Value = _oCargoLinea.NoLinea;
            _parmLinea.Direction = ParameterDirection.Input;

            FbParameter _parmConceptoId = new FbParameter();
            _parmConceptoId.ParameterName = "@CONCEPTOID";
            _parmConceptoId.FbDbType = FbDbType.Integer;
            _parmConceptoId.Value = _oCargoLinea.ConceptoId;
            _parmConceptoId.Direction = ParameterDirection.Input;

            FbParameter _parmBase = new FbParameter();
            _parmBase.ParameterName = "@BASE";
            _parmBase.FbDbType = FbDbType.Decimal;
            _parmBase.Size = 15;
            _parmBase.Value = _oCargoLinea.BaseAmount;
            _parmBase.Direction = ParameterDirection.Input;

            FbParameter _parmIvaPercent = new FbParameter();
            _parmIvaPercent.ParameterName = "@IVA_PERCENT";
            _parmIvaPercent.FbDbType = FbDbType.Decimal;
            _parmIvaPercent.Size = 15;
            _parmIvaPercent.Value = _oCargoLinea.IvaPercent;
            _parmIvaPercent.Direction = ParameterDirection.Input;

            FbParameter _parmIvaAmount = new FbParameter();
            _parmIvaAmount.ParameterName = "@IVA_AMOUNT";
            _parmIvaAmount.FbDbType = FbDbType.Decimal;
            _parmIvaAmount.Size = 15;
            _parmIvaAmount.Value = _oCargoLinea.IvaAmount;
            _parmIvaAmount.Direction = ParameterDirection.Input;

            FbParameter _parmTotal = new FbParameter();
            _parmTotal.ParameterName = "@TOTAL";
            _parmTotal.FbDbType = FbDbType.Decimal;
            _parmTotal.Size = 15;
            _parmTotal.Value = _oCargoLinea.Total;
            _parmTotal.Direction = ParameterDirection.Input;

            // Relinking an existing line goes through Save_Cargo and this update; a new line gets
            // its ledger link from the insert.
            FbParameter _parmLedgerid = new FbParameter
            {
                ParameterName = "@LEDGERID",
                FbDbType = FbDbType.Integer,
                Value = _oCargoLinea.LedgerId,
                Direction = ParameterDirection.Input
            };

            _cmd.Parameters.Add(_parmId);
            _cmd.Parameters.Add(_parmCargoId);
            _cmd.Parameters.Add(_parmLinea);
            _cmd.Parameters.Add(_parmConceptoId);
            _cmd.Parameters.Add(_parmBase);
            _cmd.Parameters.Add(_parmIvaPercent);
            _cmd.Parameters.Add(_parmIvaAmount);
            _cmd.Parameters.Add(_parmTotal);
            _cmd.Parameters.Add(_parmLedgerid);

            try
            {
                _cmd.ExecuteNonQuery();
                _transaction.Commit();
                _transaction.Dispose();
                _flag = true;
            }
            catch (Exception err)
            {
                _flag = false;
                throw err;
            }
            finally
            {
                _security.Disconnect();
            }
            return _flag;
        }

        /// <summary>
        /// Walks the lines and picks an action per line: Id above 0 with IsDeleted 1 deletes, Id
        /// above 0 with any other IsDeleted updates, and Id 0 or below inserts after taking the
        /// parent's Id.
        /// </summary>
        private bool Save_CargoLineas(Cargo _oCargo)
        {
            bool _flag = true;
            bool _flag_fwd = true;
            try
            {
                int _flag_cargolinea;
                foreach (CargoLinea _oCargoLinea in _oCargo.CargoLineas)
                {
                    if (_oCargoLinea.Id > 0)
                   {
                        // Only the exact value 1 deletes; a line with IsDeleted 0 or 2 is updated,
                        // carrying that IsDeleted value only in the object because the update
                        // doesn't send it.
                        if (_oCargoLinea.IsDeleted == 1)
                       {
                           _flag_fwd = Delete_CargoLinea(_oCargoLinea.Id);
                       }
                        else
                       {
                            // Update_CargoLinea either returns true or throws, so its result isn't
                            // needed to decide the flag.
                            Update_CargoLinea(_oCargoLinea);
                       }
                   }
                    else
                   {
                        // The parent's Id is copied in before inserting so the new line is
                        // attached to this charge even if the caller never set CargoId.
                        _oCargoLinea.CargoId = _oCargo.Id;
                        _flag_cargolinea = 0;
                        _flag_cargolinea = Insert_CargoLinea(_oCargoLinea);
                        // An insert counts as successful only when it returns a key above 0.
                        if (_flag_cargolinea > 0)
                       {
                           _flag_fwd = true;
                       }
                        else
                       {
                           _flag_fwd = false;
                       }
                   }
                    // Once any line fails the result stays false, but the loop keeps going; for
                    // lines [insert ok, insert returns 0, update] all three are attempted and the
                    // method returns false.
                    if (_flag_fwd == false)
                    {
                        _flag = false;
                    }
                }
            }
            catch (Exception err)
            {
                _flag = false;
                // Lines processed before the exception stay committed, because each ran in its own
                // transaction.
                throw err;
            }

            return _flag;
        }

        /// <summary>
        /// Reads one concept by id with SP_CARGO_SEL_CONCEPTO through a data reader; when no row
        /// comes back the newly constructed CargoConcepto is returned unfilled.
        /// </summary>
        public CargoConcepto Get_Cargo_Concepto(int _conceptoId)
        {
            CargoConcepto _oCargoConcepto = new CargoConcepto();

            string _query = "SP_CARGO_SEL_CONCEPTO";

            CvSecurity _security = new CvSecurity();
            _security.Connect(CvSecurity.Database.MiConsultorio);
            FbCommand _cmd = new FbCommand(_query, _security.Connection);
            _cmd.CommandType = CommandType.StoredProcedure;

            FbParameter _pCargoConceptoId = new FbParameter();
            _pCargoConceptoId.ParameterName = "@CONCEPTOID_IN";
            _pCargoConceptoId.FbDbType = FbDbType.Integer;
            _pCargoConceptoId.Value = _conceptoId;
            _pCargoConceptoId.Direction = ParameterDirection.Input;

            _cmd.Parameters.Add(_pCargoConceptoId);

            try
            {
                // Only the first row is read even if the procedure returns several.
                FbDataReader _reader = _cmd.ExecuteReader();
                if (_reader.Read())
                {
                    _oCargoConcepto.Id = Convert.ToInt32(_reader["CONCEPTOID"]);
                    _oCargoConcepto.Descripcion = _reader["DESCRIPCION"].ToString();
                    // These fields have no NULL guard, so a NULL creation date or ISDELETED throws
                    // InvalidCastException, which is rethrown after the finally disconnects.
                    _oCargoConcepto.FechaDeCreacion = Convert.ToDateTime(_reader["FECHADECREACION"]);
                    _oCargoConcepto.IsDeleted = Convert.ToInt32(_reader["ISDELETED"]);
                }

                // If an exception is thrown before this line the reader is not closed here, but
                // the finally still disconnects.
                _reader.Close();
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                _security.Disconnect();
            }
            return _oCargoConcepto;
        }

        /// <summary>
        /// Static, so it is called on the class rather than through Instance; returns the whole
        /// result of SP_LK_CARGO_TIPO in a DataSet whose first table is named "Table".
        /// </summary>
        public static DataSet Get_CargoTipo_Lista()
        {

            CvSecurity _security = new CvSecurity();
            _security.Connect(CvSecurity.Database.MiConsultorio);
            string _query = "SP_LK_CARGO_TIPO";

            FbCommand _cmd = new FbCommand(_query, _security.Connection);
            _cmd.CommandType = CommandType.StoredProcedure;

            DataSet _ds = new DataSet();

            try
            {
                FbDataAdapter _da = new FbDataAdapter(_cmd);
                _da.Fill(_ds);
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                _security.Disconnect();
            }
            return _ds;
        }
        /// <summary>
        /// Same pattern as the charge type list, using SP_LK_CARGO_FORMAPAGO.
        /// </summary>
        public static DataSet Get_FormaPago_Lista()
        {

            CvSecurity _security = new CvSecurity();
            _security.Connect(CvSecurity.Database.MiConsultorio);
            string _query = "SP_LK_CARGO_FORMAPAGO";

            FbCommand _cmd = new FbCommand(_query, _security.Connection);
            _cmd.CommandType = CommandType.StoredProcedure;

            DataSet _ds = new DataSet();

            try
            {
                FbDataAdapter _da = new FbDataAdapter(_cmd);
                _da.Fill(_ds);
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                _security.Disconnect();
            }
            return _ds;
        }
        /// <summary>
        /// Calls the same procedure as Get_Cargo_Concepto but passes NULL as the concept id, and
        /// returns whatever rows the procedure yields for that in a DataSet.
        /// </summary>
        public static DataSet Get_Concepto_Lista()
        {
            CvSecurity _security = new CvSecurity();
            _security.Connect(CvSecurity.Database.MiConsultorio);
            string _query = "SP_CARGO_SEL_CONCEPTO";

            FbCommand _cmd = new FbCommand(_query, _security.Connection);
            _cmd.CommandType = CommandType.StoredProcedure;

            FbParameter _pConceptoId = new FbParameter();
            _pConceptoId.ParameterName = "@CONCEPTOID_IN";
            _pConceptoId.FbDbType = FbDbType.Integer;
            _pConceptoId.Value = System.DBNull.Value;
            _pConceptoId.Direction = ParameterDirection.Input;

            _cmd.Parameters.Add(_pConceptoId);

            DataSet _ds = new DataSet();

            try
            {
                FbDataAdapter _da = new FbDataAdapter(_cmd);
                _da.Fill(_ds);
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                _security.Disconnect();
            }
            return _ds;
        }

        /// <summary>
        /// Loads every charge that is not deleted, is flagged NEEDSMOVE = 1 and has ISMOVED = 0,
        /// each with its lines, for the code that performs the transfer.
        /// </summary>
        public List<Cargo> GetCargosToMove()
        {
            List<Cargo> _lista = new List<Cargo>();

            // All three filters must match: a charge with NEEDSMOVE 1 and ISMOVED 1 is left out,
            // as is any charge with ISDELETED other than 0.
            string _query = "SELECT * FROM TBL_CARGO WHERE ISDELETED = 0 AND NEEDSMOVE = 1 AND ISMOVED = 0;";

            CvSecurity _security = new CvSecurity();
            _security.Connect(CvSecurity.Database.MiConsultorio);
            FbCommand _cmd = new FbCommand(_query, _security.Connection);
            _cmd.CommandType = CommandType.StoredProcedure;

            DataSet _ds = new DataSet();
            FbDataAdapter _da = new FbDataAdapter(_cmd);
            try
            {
                _da.Fill(_ds);
            }
            catch
            {
                _security.Disconnect();
                throw;
            }

            if (_ds.Tables["Table"].Rows.Count > 0)
            {
                try
                {
                    Cargo _cargo;
                    foreach (DataRow _row in _ds.Tables["Table"].Rows)
                    {
                        _cargo = new Cargo();
                        // CARGOID and PACIENTEID are cast without a NULL guard, so a NULL or
                        // non-Int32 value throws, and with no catch here the exception leaves
                        // after the finally disconnects.
                        _cargo.Id = (int)_row["CARGOID"];
                        _cargo.PacienteId = (int)_row["PACIENTEID"];
                        if (!Convert.IsDBNull(_row["CONSULTAID"]))
                        {
                            _cargo.ConsultaId = (int)_row["CONSULTAID"];
                        }
                        if (!Convert.IsDBNull(_row["CARGO_TIPOID"]))
                        {
                            _cargo.CargoTipoId = (int)_row["CARGO_TIPOID"];
                        }
                        if (!Convert.IsDBNull(_row["FORMAPAGOID"]))
                        {
                            // Convert.ToInt16 accepts any numeric column type but throws
                            // OverflowException for values above 32767; a FORMAPAGOID of 40000
                            // would stop the whole load.
                            _cargo.FormaPagoId = Convert.ToInt16(_row["FORMAPAGOID"]);
                        }
                        try
                        {
                            _cargo.FechaDeCargo = (DateTime)_row["FECHADECARGO"];
                        }
                        catch
                        {
                            _cargo.FechaDeCargo = DateTime.Parse(Functions.DefaultDate);
                        }
                        if (!Convert.IsDBNull(_row["PAGADO"]))
                        {
                            // Unlike Get_Cargo's short unbox, Convert.ToInt16 here maps PAGADO
                            // whether it arrives as SMALLINT or INTEGER.
                            _cargo.Pagado = Convert.ToInt16(_row["PAGADO"]);
                        }
                        try
                        {
                            _cargo.FechaDeCobro = (DateTime)_row["FECHADECOBRO"];
                        }
                        catch
                        {
                            _cargo.FechaDeCobro = DateTime.Parse(Functions.DefaultDate);
                        }
                        _cargo.Observaciones = _row["OBSERVACIONES"].ToString();
                        try
                        {
                            _cargo.FechaDeCreacion = Convert.ToDateTime(_row["FECHADECREACION"]);
                        }
                        catch
                        {
                            _cargo.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate);
                        }

                        if (!Convert.IsDBNull(_row["NEEDSMOVE"]))
                        {
                            // NeedsMove and IsMoved are only assigned when not NULL, so they keep
                            // the Cargo default otherwise instead of being forced to 0 as in
                            // Get_Cargo.
                            _cargo.NeedsMove = Convert.ToInt16(_row["NEEDSMOVE"]);
                        }
                        if (!Convert.IsDBNull(_row["ISMOVED"]))
                        {
                            _cargo.IsMoved = Convert.ToInt16(_row["ISMOVED"]);
                        }

                        // Each charge loads its lines on a separate connection, so 50 matching
                        // charges open 51 connections in total, one after another.
                        _cargo.CargoLineas = Get_CargoLineas(_cargo.Id);

                        if (!Convert.IsDBNull(_row["ISDELETED"]))
                        {
                            _cargo.IsDeleted = Convert.ToInt16(_row["ISDELETED"]);
                        }
                        _lista.Add(_cargo);
                    }
                }
                finally
                {
                    // There is no catch here, so any mapping error propagates as thrown, but only
                    // after the main connection is closed.
                    _security.Disconnect();
                }
            }
            else
            {
                // The empty case still closes the connection and returns an empty list, never
                // null.
                _security.Disconnect();
            }
            return _lista;
        }

        /// <summary>
        /// Retrieves a list of Cargo objects that need fixing because they do not have a ledger.
        /// </summary>
        /// <returns>An enumerable collection of Cargo objects.</returns>
        /// <exception cref="Exception">Thrown when an error occurs while retrieving the cargos.</exception>
        public IEnumerable<Cargo> GetCargosWithoutLedgerToFix()
        {
            // Create an empty list to hold the Cargo objects.
            List<Cargo> cargos = new List<Cargo>();

            // Define the SQL query that retrieves the cargos that do not have a ledger.
            string sqlQuery = "SELECT * FROM TBL_CARGO WHERE CARGOID IN (SELECT CARGOID FROM TBL_CARGO_LINEA WHERE LEDGERID IS NULL GROUP BY CARGOID) AND NEEDSMOVE = 1 AND ISMOVED = 1;";

            // Create a new database connection.
            CvSecurity security = new CvSecurity();
            // The query picks charges that are already transferred (NEEDSMOVE = 1 and ISMOVED = 1)
            // and own at least one line with a NULL LEDGERID; the GROUP BY yields each such
            // CARGOID once, and there is no ISDELETED filter, so deleted charges can be returned.
            security.Connect(CvSecurity.Database.MiConsultorio);

            // Create a new FbCommand object with the SQL query and the database connection.
            FbCommand fbCommand = new FbCommand(sqlQuery, security.Connection);
            // Set the command type to StoredProcedure.
            fbCommand.CommandType = CommandType.StoredProcedure;

            // Create a new DataSet and FbDataAdapter object to retrieve the results of the SQL query.
            DataSet dataSet = new DataSet();
            FbDataAdapter dataAdapter = new FbDataAdapter(fbCommand);
            // An error in the fill disconnects before it propagates.
            try
            {
                dataAdapter.Fill(dataSet);
            }
            catch
            {
                security.Disconnect();
                throw;
            }

            // If the SQL query returned any rows, process them.
            if (dataSet.Tables["Table"].Rows.Count > 0)
            {
                // Same per-row mapping as GetCargosToMove, so the same NULL and overflow behaviour
                // applies to every column.
                try
                {
                    // Loop through the rows of the result set.
                    foreach (DataRow dataRow in dataSet.Tables["Table"].Rows)
                    {
                        // Create a new Cargo object and set its properties using the data from the current row.
                        Cargo cargo = new Cargo();
                        // CARGOID and PACIENTEID are cast without a NULL guard and throw if either
                        // isn't an Int32.
                        cargo.Id = (int)dataRow["CARGOID"];
                        cargo.PacienteId = (int)dataRow["PACIENTEID"];
                        // Set the consulta ID if it is not null.
                        if (!Convert.IsDBNull(dataRow["CONSULTAID"]))
                        {
                            cargo.ConsultaId = (int)dataRow["CONSULTAID"];
                        }
                        // Set the cargo tipo ID if it is not null.
                        if (!Convert.IsDBNull(dataRow["CARGO_TIPOID"]))
                        {
                            cargo.CargoTipoId = (int)dataRow["CARGO_TIPOID"];
                        }
                        // Set the forma de pago ID if it is not null.
                        if (!Convert.IsDBNull(dataRow["FORMAPAGOID"]))
                        {
                            // Convert.ToInt16 throws OverflowException for a payment id above
                            // 32767.
                            cargo.FormaPagoId = Convert.ToInt16(dataRow["FORMAPAGOID"]);
                        }
                        try
                        {
                            // A NULL charge date falls back to the parsed Functions.DefaultDate,
                            // which Save_Cargo later writes back as NULL.
                            cargo.FechaDeCargo = (DateTime)dataRow["FECHADECARGO"];
                        }
                        catch
                        {
                            cargo.FechaDeCargo = DateTime.Parse(Functions.DefaultDate);
                        }
                        // Set the paid status if it is not null.
                        if (!Convert.IsDBNull(dataRow["PAGADO"]))
                        {
                            cargo.Pagado = Convert.ToInt16(dataRow["PAGADO"]);
                        }
                        try
                        {
                            cargo.FechaDeCobro = (DateTime)dataRow["FECHADECOBRO"];
                        }
                        catch
                        {
                            cargo.FechaDeCobro = DateTime.Parse(Functions.DefaultDate);
                        }
                        // Set the observaciones.
                        cargo.Observaciones = dataRow["OBSERVACIONES"].ToString();
                        try
                        {
                            cargo.FechaDeCreacion = Convert.ToDateTime(dataRow["FECHADECREACION"]);
                        }
                        catch
                        {
                            cargo.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate);
                        }

                        // The cargo item to be moved
                        if (!Convert.IsDBNull(dataRow["NEEDSMOVE"]))
                        {
                            cargo.NeedsMove = Convert.ToInt16(dataRow["NEEDSMOVE"]);
                        }
                        // The cargo item has been moved
                        if (!Convert.IsDBNull(dataRow["ISMOVED"]))
                        {
                            cargo.IsMoved = Convert.ToInt16(dataRow["ISMOVED"]);
                        }

                        // Get the cargo lines for the current cargo.
                        cargo.CargoLineas = Get_CargoLineas(cargo.Id);

                        // Set the IsDeleted property if it is not null.
                        if (!Convert.IsDBNull(dataRow["ISDELETED"]))
                        {
                            // ISDELETED is mapped even though the query doesn't filter on it, so
                            // callers can see and skip deleted charges themselves.
                            cargo.IsDeleted = Convert.ToInt16(dataRow["ISDELETED"]);
                        }

                        // Add the Cargo object to the list.
                        cargos.Add(cargo);
                    }
                }
                finally
                {
                    // Disconnect from the database.
                    security.Disconnect();
                }
            }
            else
            {
                security.Disconnect();
            }
            // The returned charges carry all their lines with their stored LedgerId; a caller
            // linking them sets LedgerId and saves through Save_Cargo, whose line pass sends it
            // via Update_CargoLinea for lines with Id above 0.
            return cargos;
        }
    }
}
