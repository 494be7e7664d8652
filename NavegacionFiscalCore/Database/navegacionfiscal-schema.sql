-- NavegacionFiscal: the project's eBook books on MariaDB (needs stubs/Lorvavex/Database/
-- lorvavex-schema.sql first, for the book catalogue LV_LIBRO). Every book has a header table
-- keyed by NUM_DOC (negated to soft-delete) and, when it has pages, a detail table whose rows
-- carry the header's NUM_DOC. Idempotent: applied by setup-db.sh and by option VALIDACION.

-- Book URLPermitidas (CLS_URLPermitida_DAL): allowed portal URLs and their pages.
CREATE TABLE IF NOT EXISTS URLPermitidas_ENC (
  NUM_DOC INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CVE_ENC NUMERIC(18,0) NULL,
  FHA_ALTA DATETIME NULL,
  ACTIVIDAD TEXT NULL,
  URL_PRINCIPAL TEXT NULL,
  URL_FINAL TEXT NULL,
  URL_CIEC TEXT NULL,
  URL_FIEL TEXT NULL,
  Seccion VARCHAR(20) NULL
);

CREATE TABLE IF NOT EXISTS URLPermitidas_DET (
  idDet INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  NUM_DOC INT NOT NULL,
  cve_bloq INT NULL,
  cve_enc NUMERIC(18,0) NULL,
  fha_alta DATETIME NULL,
  usuario VARCHAR(50) NULL,
  FHA_CAMBIO DATETIME NULL,
  Pagina TEXT NULL,
  URL TEXT NULL,
  KEY IX_URLPermitidas_DET (NUM_DOC)
);

-- Book FielTemporal_Navegador (CLS_FielTemporal_Navegador_DAL): e.firma per portal type. The
-- DAL reads it by the book name and the column ID, so ID mirrors NUM_DOC.
CREATE TABLE IF NOT EXISTS FielTemporal_Navegador (
  NUM_DOC INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ID INT AS (NUM_DOC) VIRTUAL,
  CVE_ENC NUMERIC(18,0) NULL,
  FHA_ALTA DATETIME NULL,
  RUTA_CERTIFICADO VARCHAR(500) NULL,
  RUTA_KEY VARCHAR(500) NULL,
  RFC VARCHAR(13) NULL,
  CLAVE_PRIVADA VARCHAR(500) NULL,
  VALIDO_DE DATETIME NULL,
  VALIDO_HASTA DATETIME NULL,
  USUARIO VARCHAR(50) NULL,
  TIPO VARCHAR(50) NULL,
  TIPO_CER INT NULL,
  Mnemonico VARCHAR(100) NULL
);

INSERT IGNORE INTO LV_LIBRO (NOMBRE, DESCRIPCION, TABLA_ENCABEZADO, TABLA_DETALLE)
  VALUES ('URLPermitidas', 'URL permitidas', 'URLPermitidas_ENC', 'URLPermitidas_DET');
INSERT IGNORE INTO LV_LIBRO (NOMBRE, DESCRIPCION, TABLA_ENCABEZADO, TABLA_DETALLE)
  VALUES ('FielTemporal_Navegador', 'Datos de la FIEL', 'FielTemporal_Navegador', NULL);

-- URL catalogue, permission and licence books (CLS_URLNavegador_DAL,
-- CLS_URLRelacionNavegador_DAL, CLS_PermisosNavegador_DAL, CLS_URLPermisosNavegador_DAL,
-- CLS_PermisosNavegadorInfonavit_DAL, CLS_ThirdPartyLicensesDAL).

-- Book URLNavegador: the portal URL catalogue; Seccion is the portal the browsers ask for.
CREATE TABLE IF NOT EXISTS URLNavegador_ENC (
  NUM_DOC INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CVE_ENC NUMERIC(18,0) NULL,
  FHA_ALTA DATETIME NULL,
  Nombre VARCHAR(255) NULL,
  URLPrincipal TEXT NULL,
  URLFinal TEXT NULL,
  URLCIEC TEXT NULL,
  URLFIEL TEXT NULL,
  Seccion VARCHAR(50) NULL,
  Principal BOOLEAN NOT NULL DEFAULT 0,
  TipoDePortal VARCHAR(50) NULL
);
-- Rows the portals keep: Aplica and Activo set and, for per-user grants, ConsideraUsuario 0.
-- Added apart so that a catalogue made before gets them with these defaults.
ALTER TABLE URLNavegador_ENC
  ADD COLUMN IF NOT EXISTS Aplica BOOLEAN NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS Activo BOOLEAN NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS ConsideraUsuario INT NOT NULL DEFAULT 0;

-- Book URLRelacionNavegador: a catalogue URL (idURL) shown under another one (idURLPadre).
CREATE TABLE IF NOT EXISTS URLRelacionNavegador_ENC (
  NUM_DOC INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CVE_ENC NUMERIC(18,0) NULL,
  FHA_ALTA DATETIME NULL,
  idURL INT NOT NULL DEFAULT 0,
  idURLPadre INT NOT NULL DEFAULT 0,
  KEY IX_URLRelacionNavegador_ENC (idURL)
);

-- Book PermisosNavegador: browser access of a user (Clave = initials), group or position
-- (Tipo), Permiso S/N; URL and IdURL are linked to URLPermitidas by CLS_URLPermitida_DAL.UpdateURL.
CREATE TABLE IF NOT EXISTS PermisosNavegador_ENC (
  NUM_DOC INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CVE_ENC NUMERIC(18,0) NULL,
  FHA_ALTA DATETIME NULL,
  ID VARCHAR(50) NULL,
  Clave VARCHAR(100) NULL,
  Nombre VARCHAR(255) NULL,
  Tipo VARCHAR(20) NULL,
  Permiso VARCHAR(20) NULL,
  URL TEXT NULL,
  IdURL INT NULL
);

-- Book URLPermisosNavegador: permission of a user, group or position on a catalogue URL.
CREATE TABLE IF NOT EXISTS URLPermisosNavegador_ENC (
  NUM_DOC INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CVE_ENC NUMERIC(18,0) NULL,
  FHA_ALTA DATETIME NULL,
  idURL INT NOT NULL DEFAULT 0,
  idPadre INT NOT NULL DEFAULT 0,
  Permiso BOOLEAN NOT NULL DEFAULT 0,
  idUsuario INT NOT NULL DEFAULT 0,
  idGrupo INT NOT NULL DEFAULT 0,
  idPuesto INT NOT NULL DEFAULT 0,
  KEY IX_URLPermisosNavegador_ENC (idURL)
);

-- Book PermisosNavegadorInfonavit: INFONAVIT employer registrations allowed to a user, group or position.
CREATE TABLE IF NOT EXISTS PermisosNavegadorInfonavit_ENC (
  NUM_DOC INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CVE_ENC NUMERIC(18,0) NULL,
  FHA_ALTA DATETIME NULL,
  Permiso BOOLEAN NOT NULL DEFAULT 0,
  idNumRegPatronal INT NOT NULL DEFAULT 0,
  idPadre INT NOT NULL DEFAULT 0,
  idUsuario INT NOT NULL DEFAULT 0,
  idGrupo INT NOT NULL DEFAULT 0,
  idPuesto INT NOT NULL DEFAULT 0
);

-- Book ThirdPartyLicenses: third-party licences kept locally (ARTICULO, VERSION).
CREATE TABLE IF NOT EXISTS ThirdPartyLicenses_ENC (
  NUM_DOC INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CVE_ENC NUMERIC(18,0) NULL,
  FHA_ALTA DATETIME NULL,
  FHA_INICIOVIGENCIA DATETIME NULL,
  FHA_FINVIGENCIA DATETIME NULL,
  FHA_PEDIDO DATETIME NULL,
  NUM_ORDEN VARCHAR(100) NULL,
  ARTICULO VARCHAR(100) NULL,
  _USUARIO VARCHAR(255) NULL,
  _CONTRASENIA VARCHAR(255) NULL,
  LICENCIA TEXT NULL,
  VERSION VARCHAR(50) NULL,
  FHA_VERIFICACION DATETIME NULL
);

INSERT IGNORE INTO LV_LIBRO (NOMBRE, DESCRIPCION, TABLA_ENCABEZADO, TABLA_DETALLE) VALUES
  ('URLNavegador', 'Catálogo de URL del navegador', 'URLNavegador_ENC', NULL),
  ('URLRelacionNavegador', 'Relaciones de URL del navegador', 'URLRelacionNavegador_ENC', NULL),
  ('PermisosNavegador', 'Permisos del navegador', 'PermisosNavegador_ENC', NULL),
  ('URLPermisosNavegador', 'Permisos por URL del navegador', 'URLPermisosNavegador_ENC', NULL),
  ('PermisosNavegadorInfonavit', 'Permisos por registro patronal INFONAVIT', 'PermisosNavegadorInfonavit_ENC', NULL),
  ('ThirdPartyLicenses', 'Licencias de terceros', 'ThirdPartyLicenses_ENC', NULL);

-- Credential, FIEL and navigation-log books --------------------------------------------

-- Books Credenciales* (CLS_Credenciales*_BAL): portal credentials; the password is stored as the
-- callers hand it (AES-256 text).
CREATE TABLE IF NOT EXISTS CredencialesInfonavit_ENC (
  NUM_DOC INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CVE_ENC NUMERIC(18,0) NULL,
  FHA_ALTA DATETIME NULL,
  NumeroDeRegistro VARCHAR(50) NULL,
  CorreoElectronico VARCHAR(150) NULL,
  Password VARCHAR(500) NULL,
  TipoLoginIMSS INT NULL
);

CREATE TABLE IF NOT EXISTS CredencialesSIPREDI_ENC (
  NUM_DOC INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CVE_ENC NUMERIC(18,0) NULL,
  FHA_ALTA DATETIME NULL,
  User VARCHAR(150) NULL,
  Password VARCHAR(500) NULL,
  TipoLoginIMSS INT NULL
);

CREATE TABLE IF NOT EXISTS CredencialesPROCURA_ENC (
  NUM_DOC INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CVE_ENC NUMERIC(18,0) NULL,
  FHA_ALTA DATETIME NULL,
  User VARCHAR(150) NULL,
  Password VARCHAR(500) NULL,
  TipoLoginIMSS INT NULL
);

CREATE TABLE IF NOT EXISTS CredencialesPEMEX_ENC (
  NUM_DOC INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CVE_ENC NUMERIC(18,0) NULL,
  FHA_ALTA DATETIME NULL,
  User VARCHAR(150) NULL,
  Password VARCHAR(500) NULL
);

CREATE TABLE IF NOT EXISTS CredencialesFuncionPublica_ENC (
  NUM_DOC INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CVE_ENC NUMERIC(18,0) NULL,
  FHA_ALTA DATETIME NULL,
  RFC VARCHAR(13) NULL,
  Homoclave VARCHAR(10) NULL,
  Password VARCHAR(500) NULL
);

-- Book BitacoraNavegacion (CLS_BitacoraNavegacion_BAL): one row per portal navigation step.
CREATE TABLE IF NOT EXISTS BitacoraNavegacion_ENC (
  NUM_DOC INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CVE_ENC NUMERIC(18,0) NULL,
  FHA_ALTA DATETIME NULL,
  UserName VARCHAR(50) NULL,
  URL TEXT NULL,
  FechaRegistro DATETIME NULL,
  Resultado TEXT NULL,
  MensajeError TEXT NULL
);

-- Book Aud_FielTemporal (CLS_FielTemporal_DAL): the single e.firma record (ID 1). The DAL reads
-- it by the book name and the column ID, so ID mirrors NUM_DOC; RUTA_KEY is column 2 of
-- SELECT *, which FiscalNavigatorForm reads by index.
CREATE TABLE IF NOT EXISTS Aud_FielTemporal (
  NUM_DOC INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  RUTA_CERTIFICADO VARCHAR(500) NULL,
  RUTA_KEY VARCHAR(500) NULL,
  RFC VARCHAR(13) NULL,
  CLAVE_PRIVADA VARCHAR(500) NULL,
  VALIDO_DE DATETIME NULL,
  VALIDO_HASTA DATETIME NULL,
  ID INT AS (NUM_DOC) VIRTUAL,
  CVE_ENC NUMERIC(18,0) NULL,
  FHA_ALTA DATETIME NULL
);

INSERT IGNORE INTO LV_LIBRO (NOMBRE, DESCRIPCION, TABLA_ENCABEZADO, TABLA_DETALLE)
  VALUES ('CredencialesInfonavit', 'Credenciales IMSS / INFONAVIT', 'CredencialesInfonavit_ENC', NULL);
INSERT IGNORE INTO LV_LIBRO (NOMBRE, DESCRIPCION, TABLA_ENCABEZADO, TABLA_DETALLE)
  VALUES ('CredencialesSIPREDI', 'Credenciales SIPREDI', 'CredencialesSIPREDI_ENC', NULL);
INSERT IGNORE INTO LV_LIBRO (NOMBRE, DESCRIPCION, TABLA_ENCABEZADO, TABLA_DETALLE)
  VALUES ('CredencialesPROCURA', 'Credenciales PROCURA', 'CredencialesPROCURA_ENC', NULL);
INSERT IGNORE INTO LV_LIBRO (NOMBRE, DESCRIPCION, TABLA_ENCABEZADO, TABLA_DETALLE)
  VALUES ('CredencialesPEMEX', 'Credenciales PEMEX', 'CredencialesPEMEX_ENC', NULL);
INSERT IGNORE INTO LV_LIBRO (NOMBRE, DESCRIPCION, TABLA_ENCABEZADO, TABLA_DETALLE)
  VALUES ('CredencialesFuncionPublica', 'Credenciales Función Pública', 'CredencialesFuncionPublica_ENC', NULL);
INSERT IGNORE INTO LV_LIBRO (NOMBRE, DESCRIPCION, TABLA_ENCABEZADO, TABLA_DETALLE)
  VALUES ('BitacoraNavegacion', 'Bitácora de navegación', 'BitacoraNavegacion_ENC', NULL);
INSERT IGNORE INTO LV_LIBRO (NOMBRE, DESCRIPCION, TABLA_ENCABEZADO, TABLA_DETALLE)
  VALUES ('Aud_FielTemporal', 'FIEL temporal', 'Aud_FielTemporal', NULL);

-- The books FiscalNavigatorForm attaches the uploaded .cer/.key to (its UploadFiel,
-- UploadPFX and UploadFielSAT), each row slot being the id of the FIEL record it saves.
INSERT IGNORE INTO LV_LIBRO (NOMBRE, DESCRIPCION, TABLA_ENCABEZADO, TABLA_DETALLE) VALUES
  ('SAT', 'Archivos de la FIEL (SAT)', 'FielTemporal_Navegador', NULL),
  ('PEMEX', 'Archivos del certificado IMSS / PEMEX', 'FielTemporal_Navegador', NULL),
  ('SAT_COLABORADORES', 'Archivos de la FIEL de colaboradores', 'Aud_FielTemporal', NULL);

-- Book BitacoraOpinionCumplimiento (CLS_BitacoraOpinionCumplimiento_Info): one row per SAT
-- document run (vendor CLS_SATDocument); SyncProcess holds the SyncProcessType value.
CREATE TABLE IF NOT EXISTS BitacoraOpinionCumplimiento_ENC (
  NUM_DOC INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CVE_ENC NUMERIC(18,0) NULL,
  FHA_ALTA DATETIME NULL,
  InitialDate DATETIME NULL,
  EndDate DATETIME NULL,
  OkExecuted BIT NULL,
  SyncProcess INT NULL,
  Observation TEXT NULL
);
INSERT IGNORE INTO LV_LIBRO (NOMBRE, DESCRIPCION, TABLA_ENCABEZADO, TABLA_DETALLE)
  VALUES ('BitacoraOpinionCumplimiento', 'Bitácora de opinión de cumplimiento', 'BitacoraOpinionCumplimiento_ENC', NULL);

-- Book LIBRO_NAVEGADOR (CLS_Execute option LIBRODOCUMENTO shows its last document).
CREATE TABLE IF NOT EXISTS LIBRO_NAVEGADOR_ENC (
  NUM_DOC INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CVE_ENC NUMERIC(18,0) NULL,
  FHA_ALTA DATETIME NULL
);

INSERT IGNORE INTO LV_LIBRO (NOMBRE, DESCRIPCION, TABLA_ENCABEZADO, TABLA_DETALLE)
  VALUES ('LIBRO_NAVEGADOR', 'Libro del Navegador Fiscal', 'LIBRO_NAVEGADOR_ENC', NULL);
