-- Alertas por correo (SEGURI_SEND_CORREOS_GRUPO): destinatarios por compañía y grupo, y el remitente de cada compañía.
-- El servidor o la carpeta de recogida de los correos los da App.config (system.net/mailSettings).

CREATE TABLE IF NOT EXISTS SEGURI_CORREOS_GRUPO (
    seguri_empresa VARCHAR(5) NOT NULL, seguri_grupo VARCHAR(50) NOT NULL, seguri_email VARCHAR(150) NOT NULL,
    seguri_nombre VARCHAR(150), seguri_estado CHAR(1) NOT NULL DEFAULT 'A',
    PRIMARY KEY (seguri_empresa, seguri_grupo, seguri_email)
);

CREATE TABLE IF NOT EXISTS SEGURI_CORREOS_CONFIGURACION (
    seguri_empresa VARCHAR(5) NOT NULL PRIMARY KEY, seguri_remitente VARCHAR(150) NOT NULL, seguri_nombre_remitente VARCHAR(150)
);
