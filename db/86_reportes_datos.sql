-- Destinatarios de la alerta de liberación de pólizas y remitente de la compañía POR.
INSERT IGNORE INTO SEGURI_CORREOS_CONFIGURACION (seguri_empresa, seguri_remitente, seguri_nombre_remitente)
VALUES ('POR', 'seguros@localhost', 'Sistema de Seguros');
INSERT IGNORE INTO SEGURI_CORREOS_GRUPO (seguri_empresa, seguri_grupo, seguri_email, seguri_nombre)
VALUES ('POR', 'EMISION_LIBERACION', 'emision@localhost', 'Emisión'), ('POR', 'EMISION_LIBERACION', 'garantias@localhost', 'Garantías');
