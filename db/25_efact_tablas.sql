-- Estado de cada comprobante electrónico (factura / nota de crédito de SOL_SEGURO_FACTURAS) ante el SRI: clave de
-- acceso, último estado de recepción o autorización, número y fecha de autorización y mensajes devueltos.
CREATE TABLE IF NOT EXISTS SOL_DOCELECTRONICOS_COMPROBANTES (
    numero VARCHAR(20) NOT NULL PRIMARY KEY,
    clave_acceso VARCHAR(49) NOT NULL,
    estado VARCHAR(20) NOT NULL,
    numero_autorizacion VARCHAR(49) NULL,
    fecha_autorizacion DATETIME NULL,
    mensajes TEXT NULL,
    DATE_MODIFICA DATETIME NULL
);
