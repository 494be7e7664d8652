/*
 * Reads and writes rows of the Aud_FielTemporal book, which holds certificate and key file paths,
 * an RFC, a private-key password and a validity range. It also checks a certificate/key pair
 * before it is saved. Reads send SQL text straight through SqlHelper. Insert and Update pass a
 * typed field list to the book functions, but only after CLS_MAESTRA reports a header table for
 * the book. The methods share ConnectionString, which the constructor fills from the system
 * configuration or the caller sets, plus a scratch header-table name.
 * ProcessCertificatePrivateFile touches no database; it turns the crypto component's result state
 * into a filled CLS_CertificadoInfo or an exception.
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

	public class CLS_FielTemporal_DAL
	{
		/// <summary>
		/// Nombre del libro de datos en donde guardaremos los campos
		/// </summary>
		public const string BookName = "Aud_FielTemporal";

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
		public CLS_FielTemporal_DAL()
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




		public CLS_FielTemporalInfo GetFIEL()
		{
			// Only the row whose ID equals 1 is ever read here, so a book without that row returns
			// null even if it has other rows.
			DataTable table = SqlHelper.ExecuteDatatable(
		string.Format("SELECT * FROM {0} F WHERE (F.{1} = 1) ", BookName, "ID"),
		connectionString: ConnectionString);

			if ((table != null) && (table.Rows.Count > 0))
				return MapFiel(row: table.Rows[0]);

			return null;
		}



		/// <summary>
		/// Transforma un datarow en una entidad del tipo CLS_FielTemporal
		/// </summary>
		/// <param name="row">Registro a transformar</param>
		private CLS_FielTemporalInfo MapFiel(DataRow row)
		{
			// A null row throws ArgumentNullException rather than returning null; callers reach
			// this only with a row taken from a non-empty table.
			if (row != null)
			{
				CLS_FielTemporalInfo FIEL_AS = new CLS_FielTemporalInfo();

				FIEL_AS.Id = Convert.ToInt32(row["ID"]);
				FIEL_AS.RutaCertificado = row["RUTA_CERTIFICADO"].ToString();
				FIEL_AS.RutaKey = row["RUTA_KEY"].ToString();
				FIEL_AS.ClavePrivada = row["CLAVE_PRIVADA"].ToString();
				FIEL_AS.RFC = row["RFC"].ToString();

				// DBNull.ToString() yields an empty string, so a NULL date column leaves ValidoDe
				// at the entity's default instead of reaching Convert.ToDateTime, which would fail
				// on empty text.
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
		public int Insert(CLS_FielTemporalInfo FielInfo)
		{
			try
			{

				if (FielInfo != null)
				{

				
					// The column names and field types here must match the book's columns.
					// CLAVE_PRIVADA goes with the PASSWORD type rather than TEXT, and both dates
					// are sent as their ToString() text under the DATETIME type.
					List<DataLayer_Consoft.Common.DataLayer.CLS_FieldValues> _values = new List<DataLayer_Consoft.Common.DataLayer.CLS_FieldValues>();

				

					_values.Add(new DataLayer_Consoft.Common.DataLayer.CLS_FieldValues("RUTA_CERTIFICADO", FielInfo.RutaCertificado, DataLayer_Consoft.eBOOK.DataLayer.ModEnums.FieldType.TEXT));
					_values.Add(new DataLayer_Consoft.Common.DataLayer.CLS_FieldValues("RUTA_KEY", FielInfo.RutaKey, DataLayer_Consoft.eBOOK.DataLayer.ModEnums.FieldType.TEXT));
					_values.Add(new DataLayer_Consoft.Common.DataLayer.CLS_FieldValues("RFC", FielInfo.RFC, DataLayer_Consoft.eBOOK.DataLayer.ModEnums.FieldType.TEXT));
					_values.Add(new DataLayer_Consoft.Common.DataLayer.CLS_FieldValues("CLAVE_PRIVADA", FielInfo.ClavePrivada, DataLayer_Consoft.eBOOK.DataLayer.ModEnums.FieldType.PASSWORD));
					_values.Add(new DataLayer_Consoft.Common.DataLayer.CLS_FieldValues("VALIDO_DE", FielInfo.ValidoDe.ToString() , DataLayer_Consoft.eBOOK.DataLayer.ModEnums.FieldType.DATETIME));
					_values.Add(new DataLayer_Consoft.Common.DataLayer.CLS_FieldValues("VALIDO_HASTA", FielInfo.ValidoHasta.ToString() , DataLayer_Consoft.eBOOK.DataLayer.ModEnums.FieldType.DATETIME));

					DataLayer_Consoft.eBOOK.DataLayer.CLS_MAESTRA maestra = new DataLayer_Consoft.eBOOK.DataLayer.CLS_MAESTRA();
					maestra.ConnectionString = this.ConnectionString;


					// The write happens only when the book's header table name comes back
					// non-empty; otherwise, as with a null FielInfo, the method returns 0 without
					// writing.
					m_HeaderTableName = maestra.GetHeaderTableName(BookName);

					// validamos que se haya creado la tabla del header
					if (!String.IsNullOrEmpty(m_HeaderTableName))
					{
						return DataAccessFunc.InsertinBook(BookName, _values, null, this.ConnectionString);
					}
				}
			}
			catch (Exception ex)
			{
				// Any failure is rethrown as a plain Exception carrying only the message, so
				// callers cannot catch by the original exception type and the inner stack trace is
				// not kept.
				throw new Exception(ex.Message);
			}

			return 0;
		}
		
		
		/// <summary>
		/// Actualiza
		/// </summary>
		public int Update(CLS_FielTemporalInfo FielInfo)
		{
			try
			{

				if (FielInfo != null)
				{					
					// These are the same six fields and types as Insert, so a change to one list
					// normally needs the same change in the other.
					List<DataLayer_Consoft.Common.DataLayer.CLS_FieldValues> _values = new List<DataLayer_Consoft.Common.DataLayer.CLS_FieldValues>();


					_values.Add(new DataLayer_Consoft.Common.DataLayer.CLS_FieldValues("RUTA_CERTIFICADO", FielInfo.RutaCertificado, DataLayer_Consoft.eBOOK.DataLayer.ModEnums.FieldType.TEXT));
					_values.Add(new DataLayer_Consoft.Common.DataLayer.CLS_FieldValues("RUTA_KEY", FielInfo.RutaKey, DataLayer_Consoft.eBOOK.DataLayer.ModEnums.FieldType.TEXT));
					_values.Add(new DataLayer_Consoft.Common.DataLayer.CLS_FieldValues("RFC", FielInfo.RFC, DataLayer_Consoft.eBOOK.DataLayer.ModEnums.FieldType.TEXT));
					_values.Add(new DataLayer_Consoft.Common.DataLayer.CLS_FieldValues("CLAVE_PRIVADA", FielInfo.ClavePrivada, DataLayer_Consoft.eBOOK.DataLayer.ModEnums.FieldType.PASSWORD));
					_values.Add(new DataLayer_Consoft.Common.DataLayer.CLS_FieldValues("VALIDO_DE", FielInfo.ValidoDe.ToString(), DataLayer_Consoft.eBOOK.DataLayer.ModEnums.FieldType.DATETIME));
					_values.Add(new DataLayer_Consoft.Common.DataLayer.CLS_FieldValues("VALIDO_HASTA", FielInfo.ValidoHasta.ToString(), DataLayer_Consoft.eBOOK.DataLayer.ModEnums.FieldType.DATETIME));

					DataLayer_Consoft.eBOOK.DataLayer.CLS_MAESTRA maestra = new DataLayer_Consoft.eBOOK.DataLayer.CLS_MAESTRA();
					maestra.ConnectionString = this.ConnectionString;

					
					m_HeaderTableName = maestra.GetHeaderTableName( BookName);

					// validamos que se haya creado la tabla del header
					if (!String.IsNullOrEmpty(m_HeaderTableName))
					{
						// The row to change is chosen by FielInfo.Id, which MapFiel fills from the
						// ID column; an Id that matches no row is left to UpdateinBook to report.
						return DataAccessFunc.UpdateinBook(BookName, _values, null, FielInfo.Id, this.ConnectionString);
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
		/// Obtiene los registros del libro
		/// </summary>
		public DataTable GetData()
		{
			try
			{
				// Returns every row of the book ordered by ID, unlike GetFIEL, which maps only the
				// ID 1 row.
				DataTable dt = SqlHelper.ExecuteDatatable(

												string.Format("SELECT * FROM {0} F ORDER BY F.{1}", BookName, "ID"),
												
												connectionString: ConnectionString);

				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}








		/// <summary>
		/// Checks that a key file, certificate file and password were given, asks
		/// FirebirdCryptography to extract and encrypt the private key, and returns a
		/// CLS_CertificadoInfo built from the result. Failure states become exceptions with Spanish
		/// messages, all rethrown as plain Exception by the outer catch.
		/// </summary>
		public CLS_CertificadoInfo ProcessCertificatePrivateFile(CLS_CertificadoInfo CertificadoInfo)
		{
			try
			{
				FirebirdCryptography cry = new FirebirdCryptography();
				Cryptography.Entities.CertificateInfo Certificate = new Cryptography.Entities.CertificateInfo();
				CLS_CertificadoInfo CertInfo = new CLS_CertificadoInfo(); 

				// Today's date is passed as the fourth argument of ExtractAndEncryptPrivateKeyEx.
				DateTime? validoHasta = DateTime.Today;

			

				string KeyFile = CertificadoInfo.KeyFile;
				string PfxFile = CertificadoInfo.CetificateFile; 
				string Password = CertificadoInfo.Password;


				// Each check trims its value, so whitespace-only input counts as missing; a null
				// value makes Trim throw, and the catch below rethrows that as a plain Exception.
				if (CertificadoInfo.KeyFile.Trim() == string.Empty)
				{
					throw new Exception("No se ha seleccionado un archivo de Clave Privada");
				}

				if (CertificadoInfo.CetificateFile.Trim() == string.Empty)
				{
					throw new Exception("No se ha seleccionado un archivo Certificado FIEL");
				}

				if (CertificadoInfo.Password.Trim() == string.Empty)
				{

					throw new Exception("No se ha ingresado ninguna clave de Contraseña");
				}



				Certificate = cry.ExtractAndEncryptPrivateKeyEx(KeyFile, Password, PfxFile, validoHasta);

				// Regresa el resultado del proceso
				if (Certificate != null && Certificate.State == Cryptography.Common.Core.CommonEnums.CertificateResult.OPERATION_CORRECT)
				{

					// CertInfo is filled only for OPERATION_CORRECT. It gets the crypto result
					// fields, the entered password as PfxPassword, the input paths and password,
					// and the raw bytes of both files read from their trimmed paths.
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

				}



				// Eight listed states throw, and OPERATION_FILE_NOT_CERTIFICATE and
				// OPERATION_FILE_NOT_KEY share one message. Any other state, OPERATION_CORRECT
				// included, falls to default and returns CertInfo, which is still empty unless the
				// state was OPERATION_CORRECT.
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



	}







}
