-- Asignación por compañía, sucursal y ramo que no está en 13_referencias_tablas.sql: accesorios (con su valor), otros
-- servicios (aplica impuestos) y el desglose de cada objeto del ramo en subobjetos (SOL_SEGURO_REFGENERICAS tipo SUBOBJETO).

CREATE TABLE IF NOT EXISTS SOL_SEGURO_RAMOS_ACCESORIOS (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramoId INT NOT NULL, id INT NOT NULL, estado CHAR(1) NOT NULL DEFAULT 'A',
    valor DECIMAL(18,2),
    PRIMARY KEY (ciaId, sucursal, ramoId, id)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_RAMOS_OTROS_SERVICIOS (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramoId INT NOT NULL, id INT NOT NULL, impuestos TINYINT(1) NOT NULL DEFAULT 0,
    PRIMARY KEY (ciaId, sucursal, ramoId, id)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_RAMOS_OBJETOS_DESGLOSE (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramoId INT NOT NULL, idObjeto INT NOT NULL, idDesglose INT NOT NULL,
    PRIMARY KEY (ciaId, sucursal, ramoId, idObjeto, idDesglose)
);
