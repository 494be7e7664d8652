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
