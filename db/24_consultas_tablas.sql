-- Tablas de Consultas, Impresión, Entidades, Facturación y Primas Anticipadas: compañías y sucursales, la cola de
-- impresión, la fecha de los últimos asientos automáticos y el avalúo de las contragarantías de un cliente.

-- Compañías y sus sucursales (métodos de trabajo) del módulo de seguridad.
CREATE TABLE IF NOT EXISTS SEGURI_EMPRESAS (
    seguri_codigo VARCHAR(5) NOT NULL PRIMARY KEY, seguri_descripcion VARCHAR(250) NOT NULL
);

CREATE TABLE IF NOT EXISTS SEGURI_METODOTRABAJO (
    seguri_empresa VARCHAR(5) NOT NULL, seguri_codigo BIGINT NOT NULL, seguri_descripcion VARCHAR(250) NOT NULL,
    PRIMARY KEY (seguri_empresa, seguri_codigo)
);

-- Anexos por imprimir: estado A pendiente, I impreso; usuario es quien emitió el anexo.
CREATE TABLE IF NOT EXISTS SOL_SEGURO_POLIZAS_IMPRESIONES (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramo INT NOT NULL, poliza INT NOT NULL, anexo VARCHAR(10) NOT NULL,
    secuencia INT NOT NULL, estado CHAR(1) NOT NULL DEFAULT 'A', usuario VARCHAR(50), fecha_impresion DATETIME, DATE_INSERTA DATETIME,
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, secuencia)
);

-- Hasta qué fecha se generó cada tipo de asiento automático (1: primas anticipadas).
CREATE TABLE IF NOT EXISTS SOL_CON_FECHA_ASIENTOS (
    FEC_EMPRESA VARCHAR(5) NOT NULL, FEC_TIPO INT NOT NULL, FEC_FECHA DATETIME NOT NULL, DATE_MODIFICA DATETIME,
    PRIMARY KEY (FEC_EMPRESA, FEC_TIPO)
);
