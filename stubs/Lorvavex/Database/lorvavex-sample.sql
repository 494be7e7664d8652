-- Stand-in for the vendor framework LORVAVEX: small sample data for tries and tests (sign in as
-- admin / admin). Idempotent. Mail goes to a local SMTP sink on 127.0.0.1:2525.
INSERT IGNORE INTO LV_GRUPO (ID, CLAVE, NOMBRE) VALUES (1, 'ADMIN', 'Administradores');
INSERT IGNORE INTO LV_PUESTO (ID, CLAVE, NOMBRE, PAIS) VALUES (1, 'CONT', 'Contador', 'México');
INSERT IGNORE INTO LV_USUARIO (ID, LOGIN, NOMBRE, INICIALES, CORREO, CONTRASENA, ID_GRUPO, ID_PUESTO)
  VALUES (1, 'admin', 'Administrador', 'ADM', 'admin@localhost', SHA2('admin:admin', 256), 1, 1);
INSERT IGNORE INTO LV_REL_GRUPO_USUARIO (ID_GRUPO, ID_USUARIO) VALUES (1, 1);
INSERT IGNORE INTO LV_COMPANIA (ID, RFC, RAZON_SOCIAL) VALUES (1, 'EKU9003173C9', 'Empresa de Pruebas SA de CV');
INSERT IGNORE INTO LV_CONFIG_CLIENTE (ID, SMTP_SERVIDOR, SMTP_PUERTO, SMTP_USUARIO, SMTP_CONTRASENA, SMTP_SSL)
  VALUES (1, '127.0.0.1', 2525, 'navegador@localhost', '', 0);
