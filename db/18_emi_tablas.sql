-- Tablas de la emisión (PolizaVista y sus diálogos): compañías coaseguradoras, que eligen los coaseguros aceptado y cedido.
CREATE TABLE IF NOT EXISTS SOL_SEGURO_COASEGURADORAS (
    codigo INT NOT NULL PRIMARY KEY, razonSocial VARCHAR(250) NOT NULL, estado CHAR(1) NOT NULL DEFAULT 'A'
);
