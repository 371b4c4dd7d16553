-- Aprobación de pólizas temporales (Busqueda_Polizas_Autorizacion): perfiles en jerarquía (nivel 1 aprueba primero; un
-- perfil aprueba los anexos cuya suma asegurada llega a su montoDesde), el perfil de cada usuario y las acciones sobre
-- cada anexo: APO aprueba (comentarios y estado de deuda del cliente: 00 sin deuda, 01 con deuda), REV revoca la
-- aprobación del perfil, TEM regresa la póliza a emisión y deja sin efecto las anteriores.
CREATE TABLE IF NOT EXISTS SOL_SEGURO_PERFILES_APROBACION (
    ciaId VARCHAR(5) NOT NULL, id INT NOT NULL, titulo VARCHAR(250) NOT NULL, nivel INT NOT NULL,
    montoDesde DECIMAL(18,2) NOT NULL DEFAULT 0, estado CHAR(1) NOT NULL DEFAULT 'A',
    PRIMARY KEY (ciaId, id)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_PERFILES_APROBACION_USUARIOS (
    ciaId VARCHAR(5) NOT NULL, usuario VARCHAR(50) NOT NULL, perfilId INT NOT NULL,
    PRIMARY KEY (ciaId, usuario)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_POLIZAS_APROBACIONES (
    id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramo INT NOT NULL, poliza INT NOT NULL, anexo VARCHAR(10) NOT NULL,
    idDocumento INT, perfilId INT NOT NULL, usuario VARCHAR(50) NOT NULL, accion CHAR(3) NOT NULL, comentarios VARCHAR(1000),
    estadoDeuda CHAR(2), fecha DATETIME NOT NULL,
    KEY (ciaId, sucursal, ramo, poliza, anexo)
);
