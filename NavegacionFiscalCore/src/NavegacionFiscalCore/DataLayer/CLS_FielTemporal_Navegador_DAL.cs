/*
 * Reads and writes rows of the FielTemporal_Navegador book, where each record is also tied to a
 * user, a TIPO text and a numeric TIPO_CER. Lookups and listings filter on TIPO by building SQL
 * text with single quotes doubled. Insert and Update send nine typed fields through the book
 * functions once CLS_MAESTRA reports a header table. ConnectionString comes from the system
 * configuration in the constructor or is set by the caller, and every method uses it.
 * ProcessCertificatePrivateFile checks a certificate/key pair through FirebirdCryptography without
 * touching the database, and GetNexId reports the highest stored ID.
 */
namespace NavegacionFiscalCore.DataLayer
{
	#region Using Directive

	using System;
	using System.Collections.Generic;
	using System.Data;

	using static LORVAVEX.EVRERA.GLOBAL;
	using LORVAVEX.EVRERA.DataAccess;

	using LORVAVEX.MINETRA.Satelites.Guardata.Core.EntityObjects;
	using NavegacionFiscalCore.EntityObjects;

	using FirebirdCryptography = Cryptography.Components.FirebirdCryptography;

	using DataAccessFunc = LORVAVEX.MINETRA.CoreFoundation.eBOOK.DataLayer.Functions;
	using DataLayer_Consoft = LORVAVEX.MINETRA.CoreFoundation;




	#endregion

	public class CLS_FielTemporal_Navegador_DAL
	{
		/// <summary>
		/// Nombre del libro de datos en donde guardaremos los campos
		/// </summary>
		public const string BookName = "FielTemporal_Navegador";

		

		#region private fields section

		private string m_ConnectionString;
		/// <summary>
		/// Holds the header table name from the most recent Insert or Update; each call overwrites
		/// it and only tests it for emptiness within that same call.
		/// </summary>
		private string m_HeaderTableName = String.Empty;

		#endregion



		#region constructor(s)

		/// <summary>
		/// The connection string is taken from the system configuration only when that value is
		/// non-empty. Otherwise it stays null until a caller sets ConnectionString before calling
		/// Insert, Update or a read.
		/// </summary>
		public CLS_FielTemporal_Navegador_DAL()
		{
			if (!String.IsNullOrEmpty(CONFIG.SystemConnectionString))
			{
				ConnectionString = CONFIG.SystemConnectionString;
			}
		}

		#endregion constructor(s)

		#region properties


		public string ConnectionString
		{
			set
			{
				this.m_ConnectionString = value;
			}
			get
			{
				return this.m_ConnectionString;
			}
		}


		#endregion









		public CLS_FielTemporal_Navegador_Info GetFIEL(string Tipo)
		{
			// A null Tipo becomes an empty string, and each single quote is doubled so the value
			// stays inside the SQL literal; for example, A'B becomes A''B and the WHERE clause
			// reads TIPO = 'A''B'.
			string tipoSql = (Tipo ?? string.Empty).Replace("'", "''");

			DataTable table = SqlHelper.ExecuteDatatable(
		$"SELECT * FROM {BookName} F WHERE (F.TIPO = '{tipoSql}') ", 
		connectionString: ConnectionString);

			// Several rows may share a TIPO; only the first row returned is mapped, and no ORDER
			// BY is given here, unlike GetData.
			if ((table != null) && (table.Rows.Count > 0))
				return MapFiel(row: table.Rows[0]);

			return null;
		}



		/// <summary>
		/// Transforma un datarow en una entidad del tipo CLS_FielTemporal_Navegador_Info
		/// </summary>
		/// <param name="row">Registro a transformar</param>
		private CLS_FielTemporal_Navegador_Info MapFiel(DataRow row)
		{
			// A null row throws ArgumentNullException rather than returning null; callers reach
			// this only with a row taken from a non-empty table.
			if (row != null)
			{
				CLS_FielTemporal_Navegador_Info FIEL_AS = new CLS_FielTemporal_Navegador_Info();

				FIEL_AS.Id = Convert.ToInt32(row["ID"]);
				FIEL_AS.RutaCertificado = row["RUTA_CERTIFICADO"].ToString();
				FIEL_AS.RutaKey = row["RUTA_KEY"].ToString();
				FIEL_AS.ClavePrivada = row["CLAVE_PRIVADA"].ToString();
				FIEL_AS.RFC = row["RFC"].ToString();
				FIEL_AS.User = row["USUARIO"].ToString();
				FIEL_AS.Tipo = row["TIPO"].ToString();



				// TIPO_CER uses IsNullOrWhiteSpace, so blank text is skipped as well as NULL
				// (DBNull.ToString() is empty), and TipoCer then keeps the entity's default value.
				if (!string.IsNullOrWhiteSpace(row["TIPO_CER"].ToString()))
				{
					FIEL_AS.TipoCer = Convert.ToInt32(row["TIPO_CER"].ToString());
				}

				// NULL date columns turn into empty text and are skipped, leaving ValidoDe and
				// ValidoHasta at the entity's defaults.
				if (!string.IsNullOrEmpty(row["VALIDO_DE"].ToString()))
				{
					FIEL_AS.ValidoDe = Convert.ToDateTime(row["VALIDO_DE"].ToString());
				}
					 
				if (!string.IsNullOrEmpty(row["VALIDO_HASTA"].ToString()))

				{
					FIEL_AS.ValidoHasta = Convert.ToDateTime(row["VALIDO_HASTA"].ToString());
				}


				return FIEL_AS;
			}

			throw new ArgumentNullException("CLS_FielTemporal_DAL.MapFiel(DataRow row), No se puede mapear un objeto nulo");
		}







		/// <summary>
		/// Creamos un registro nuevo
		/// </summary>
		public int Insert(CLS_FielTemporal_Navegador_Info FielInfo)
		{
			try
			{

				if (FielInfo != null)
				{

				
					// There are nine fields, the six of the Aud_FielTemporal book plus USUARIO,
					// TIPO and TIPO_CER. CLAVE_PRIVADA goes with the PASSWORD type and the dates
					// as ToString() text under the DATETIME type.
					List<DataLayer_Consoft.Common.DataLayer.CLS_FieldValues> _values = new List<DataLayer_Consoft.Common.DataLayer.CLS_FieldValues>();

				

					_values.Add(new DataLayer_Consoft.Common.DataLayer.CLS_FieldValues("RUTA_CERTIFICADO", FielInfo.RutaCertificado, DataLayer_Consoft.eBOOK.DataLayer.ModEnums.FieldType.TEXT));
					_values.Add(new DataLayer_Consoft.Common.DataLayer.CLS_FieldValues("RUTA_KEY", FielInfo.RutaKey, DataLayer_Consoft.eBOOK.DataLayer.ModEnums.FieldType.TEXT));
					_values.Add(new DataLayer_Consoft.Common.DataLayer.CLS_FieldValues("RFC", FielInfo.RFC, DataLayer_Consoft.eBOOK.DataLayer.ModEnums.FieldType.TEXT));
					_values.Add(new DataLayer_Consoft.Common.DataLayer.CLS_FieldValues("CLAVE_PRIVADA", FielInfo.ClavePrivada, DataLayer_Consoft.eBOOK.DataLayer.ModEnums.FieldType.PASSWORD));

					_values.Add(new DataLayer_Consoft.Common.DataLayer.CLS_FieldValues("VALIDO_DE", FielInfo.ValidoDe.ToString() , DataLayer_Consoft.eBOOK.DataLayer.ModEnums.FieldType.DATETIME));
					_values.Add(new DataLayer_Consoft.Common.DataLayer.CLS_FieldValues("VALIDO_HASTA", FielInfo.ValidoHasta.ToString() , DataLayer_Consoft.eBOOK.DataLayer.ModEnums.FieldType.DATETIME));
					_values.Add(new DataLayer_Consoft.Common.DataLayer.CLS_FieldValues("USUARIO", FielInfo.User, DataLayer_Consoft.eBOOK.DataLayer.ModEnums.FieldType.TEXT));
					_values.Add(new DataLayer_Consoft.Common.DataLayer.CLS_FieldValues("TIPO", FielInfo.Tipo, DataLayer_Consoft.eBOOK.DataLayer.ModEnums.FieldType.TEXT));

					// TipoCer is sent as its ToString() text but typed NUMERIC, so the book
					// functions receive a number in string form.
					_values.Add(new DataLayer_Consoft.Common.DataLayer.CLS_FieldValues("TIPO_CER", FielInfo.TipoCer.ToString() , DataLayer_Consoft.eBOOK.DataLayer.ModEnums.FieldType.NUMERIC));



					DataLayer_Consoft.eBOOK.DataLayer.CLS_MAESTRA maestra = new DataLayer_Consoft.eBOOK.DataLayer.CLS_MAESTRA();
					maestra.ConnectionString = this.ConnectionString;


					// The write happens only when the book's header table name comes back
					// non-empty; otherwise, as with a null FielInfo, the method returns 0 without
					// writing.
					m_HeaderTableName = maestra.GetHeaderTableName(BookName);

					// validamos que se haya creado la tabla del header
					if (!String.IsNullOrEmpty(m_HeaderTableName))
					{
						return DataAccessFunc.InsertinBook(BookName, _values, null, ConnectionString);
					}
				}
			}
			catch (Exception ex)
			{
				// Any failure is rethrown as a plain Exception carrying only the message, so the
				// original exception type and inner stack trace are not kept.
				throw new Exception(ex.Message);
			}

			return 0;
		}
		
		
		/// <summary>
		/// Actualiza
		/// </summary>
		public int Update(CLS_FielTemporal_Navegador_Info FielInfo)
		{
			try
			{

				if (FielInfo != null)
				{					
					// These are the same nine fields and types as Insert, so a change to one list
					// normally needs the same change in the other.
					List<DataLayer_Consoft.Common.DataLayer.CLS_FieldValues> _values = new List<DataLayer_Consoft.Common.DataLayer.CLS_FieldValues>();


					_values.Add(new DataLayer_Consoft.Common.DataLayer.CLS_FieldValues("RUTA_CERTIFICADO", FielInfo.RutaCertificado, DataLayer_Consoft.eBOOK.DataLayer.ModEnums.FieldType.TEXT));
					_values.Add(new DataLayer_Consoft.Common.DataLayer.CLS_FieldValues("RUTA_KEY", FielInfo.RutaKey, DataLayer_Consoft.eBOOK.DataLayer.ModEnums.FieldType.TEXT));
					_values.Add(new DataLayer_Consoft.Common.DataLayer.CLS_FieldValues("RFC", FielInfo.RFC, DataLayer_Consoft.eBOOK.DataLayer.ModEnums.FieldType.TEXT));
					_values.Add(new DataLayer_Consoft.Common.DataLayer.CLS_FieldValues("CLAVE_PRIVADA", FielInfo.ClavePrivada, DataLayer_Consoft.eBOOK.DataLayer.ModEnums.FieldType.PASSWORD));
					_values.Add(new DataLayer_Consoft.Common.DataLayer.CLS_FieldValues("VALIDO_DE", FielInfo.ValidoDe.ToString(), DataLayer_Consoft.eBOOK.DataLayer.ModEnums.FieldType.DATETIME));
					_values.Add(new DataLayer_Consoft.Common.DataLayer.CLS_FieldValues("VALIDO_HASTA", FielInfo.ValidoHasta.ToString(), DataLayer_Consoft.eBOOK.DataLayer.ModEnums.FieldType.DATETIME));
					_values.Add(new DataLayer_Consoft.Common.DataLayer.CLS_FieldValues("USUARIO", FielInfo.User, DataLayer_Consoft.eBOOK.DataLayer.ModEnums.FieldType.TEXT));
					_values.Add(new DataLayer_Consoft.Common.DataLayer.CLS_FieldValues("TIPO", FielInfo.Tipo, DataLayer_Consoft.eBOOK.DataLayer.ModEnums.FieldType.TEXT));

					_values.Add(new DataLayer_Consoft.Common.DataLayer.CLS_FieldValues("TIPO_CER", FielInfo.TipoCer.ToString(), DataLayer_Consoft.eBOOK.DataLayer.ModEnums.FieldType.NUMERIC));




					DataLayer_Consoft.eBOOK.DataLayer.CLS_MAESTRA maestra = new DataLayer_Consoft.eBOOK.DataLayer.CLS_MAESTRA();
					maestra.ConnectionString = this.ConnectionString;

					
					m_HeaderTableName = maestra.GetHeaderTableName( BookName);

					// validamos que se haya creado la tabla del header
					if (!String.IsNullOrEmpty(m_HeaderTableName))
					{
						// The row to change is chosen by FielInfo.Id, which MapFiel fills from the
						// ID column.
						return DataAccessFunc.UpdateinBook(BookName, _values, null, FielInfo.Id, ConnectionString);
					}
				}
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}

			return 0;
		}
		


		/// <summary>
		/// Obtiene los registros del libro para el tipo indicado
		/// </summary>
		public DataTable GetData(string Tipo)
		{
			try
			{
				// This uses the same quote doubling as GetFIEL; here the filtered rows are all
				// returned, ordered by ID.
				string tipoSql = (Tipo ?? string.Empty).Replace("'", "''");

				DataTable dt = SqlHelper.ExecuteDatatable(

							"SELECT * FROM " + BookName + " F WHERE (F.TIPO = '" + tipoSql + "') ORDER BY F.ID",

							connectionString: ConnectionString);

				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}








		/// <summary>
		/// Checks that a certificate file and password were given, asks FirebirdCryptography to
		/// extract and encrypt the private key, and returns a CLS_Certificado_Navegador_Info built
		/// from the result. Failure states become exceptions with Spanish messages, all rethrown as
		/// plain Exception by the outer catch.
		/// </summary>
		public CLS_Certificado_Navegador_Info ProcessCertificatePrivateFile(CLS_Certificado_Navegador_Info CertificadoInfo)
		{
			try
			{
				FirebirdCryptography cry = new FirebirdCryptography();
				Cryptography.Entities.CertificateInfo Certificate = new Cryptography.Entities.CertificateInfo();
				CLS_Certificado_Navegador_Info CertInfo = new CLS_Certificado_Navegador_Info();

				DateTime? validoHasta = DateTime.Today;



				string KeyFile = CertificadoInfo.KeyFile;
				string PfxFile = CertificadoInfo.CetificateFile;
				string Password = CertificadoInfo.Password;


				// Only the certificate file and the password are required here; KeyFile is passed
				// through unchecked to the crypto call.
				if (CertificadoInfo.CetificateFile.Trim() == string.Empty)
				{
					throw new Exception("Es necesario cargar al menos el archivo certificado FIEL.");
				}

				// A whitespace-only password counts as missing; a null one makes Trim throw, which
				// the catch rethrows as a plain Exception.
				if (CertificadoInfo.Password.Trim() == string.Empty)
				{

					throw new Exception("No se ha ingresado ninguna clave de Contraseña");
				}



				// Today's date is passed as the fourth argument of ExtractAndEncryptPrivateKeyEx.
				Certificate = cry.ExtractAndEncryptPrivateKeyEx(KeyFile, Password, PfxFile, validoHasta);

				// Regresa el resultado del proceso
				if (Certificate != null && Certificate.State == Cryptography.Common.Core.CommonEnums.CertificateResult.OPERATION_CORRECT)
				{

					// CertInfo is filled only for OPERATION_CORRECT, including the raw bytes of
					// both files read from their trimmed paths. That step calls KeyFile.Trim(), so
					// a null KeyFile fails at this point even though the checks above let it
					// through.
					CertInfo.SerialNumber = Certificate.SerialNumber;
					CertInfo.ValidFrom = Certificate.ValidFrom;
					CertInfo.ValidTo = Certificate.ValidTo;
					CertInfo.Data = Certificate.Data;
					CertInfo.Active = Certificate.Active;
					CertInfo.ResultKeyFile = Certificate.ResultKeyFile;
					CertInfo.PfxFile = Certificate.PfxFile;

					CertInfo.PfxPassword = Password;

					CertInfo.KeyFile = CertificadoInfo.KeyFile;
					CertInfo.CetificateFile = CertificadoInfo.CetificateFile;
					CertInfo.Password = CertificadoInfo.Password;
					CertInfo.CetificateFileBytes = LORVAVEX.MINETRA.WinForms.Common.Classes.CLS_FileAccess.GetFileAsByteArray(CertificadoInfo.CetificateFile.Trim());
					CertInfo.KeyFileBytes = LORVAVEX.MINETRA.WinForms.Common.Classes.CLS_FileAccess.GetFileAsByteArray(CertificadoInfo.KeyFile.Trim());
					CertInfo.PrivateKeyLength = Certificate.PrivateKeyLength;
					// Tipo is carried over from the input so the returned info keeps the record
					// type chosen by the caller.
					CertInfo.Tipo = CertificadoInfo.Tipo;

				}



				// Eight listed states throw, and OPERATION_FILE_NOT_CERTIFICATE and
				// OPERATION_FILE_NOT_KEY share one message. Every other state reaches default and
				// returns CertInfo, which stays empty unless the state was OPERATION_CORRECT.
				switch (Certificate.State)
				{
					case Cryptography.Common.Core.CommonEnums.CertificateResult.CERTIFICATE_NOT_ACTIVE:
						throw new Exception("El certificado esta inactivo");

						

					case Cryptography.Common.Core.CommonEnums.CertificateResult.OPERATION_FILE_INCOMPLETE:
						throw new Exception("El archivo de los certificados está incompleto");


						

					case Cryptography.Common.Core.CommonEnums.CertificateResult.OPERATION_FILE_INVALID_FORMAT:
						throw new Exception("El formato del certificado es incorrecto");


						

					case Cryptography.Common.Core.CommonEnums.CertificateResult.OPERATION_FILE_INVALID_PASSWORD:
						throw new Exception("La clave del certificado es incorrecto");


						

					case Cryptography.Common.Core.CommonEnums.CertificateResult.CERTIFICATE_EXPIRED:
						throw new Exception("El certificado está vencido");


						

					case Cryptography.Common.Core.CommonEnums.CertificateResult.OPERATION_FILE_NOT_CERTIFICATE:
						throw new Exception("El archivo no es un certificado");


						

					case Cryptography.Common.Core.CommonEnums.CertificateResult.OPERATION_FILE_NOT_EXIST:
						throw new Exception("No se ha encontrado el archivo");


						

					case Cryptography.Common.Core.CommonEnums.CertificateResult.OPERATION_FILE_NOT_KEY:
						throw new Exception("El archivo no es un certificado");




					default:

						return CertInfo;
				}


			}
			catch (Exception exc)
			{
				throw new Exception(exc.Message);
			}

		}



		/// <summary>
		/// Returns the largest ID currently stored, not that value plus one, or 0 when the book has
		/// no rows; for IDs 3, 7 and 5 it returns 7.
		/// </summary>
		public int GetNexId()
		{
			// FIRST 1 with ORDER BY ID DESC is Firebird syntax that limits the result to the
			// single highest ID row.
			DataTable table = SqlHelper.ExecuteDatatable(
		string.Format("SELECT FIRST 1 ID FROM {0} F ORDER BY ID DESC", BookName), 
		connectionString: ConnectionString);

			if (table != null)
			{
				if ((table != null) && (table.Rows.Count > 0))
				{
					return Convert.ToInt32(table.Rows[0]["ID"].ToString());
				}
			}

			return 0;
		}



	}







}
