-- Tablas de referencia que leen Referencias y Parametros (MdlPolizasProcesos): catálogos, su asignación por compañía,
-- sucursal y ramo, ubicación geográfica, parámetros generales, comisiones de brokers y límites de reaseguro por ramo.

CREATE TABLE IF NOT EXISTS SOL_SEGURO_RAMOS (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, id INT NOT NULL, estado CHAR(1) NOT NULL DEFAULT 'A',
    generaFactura TINYINT(1) NOT NULL DEFAULT 1, primaminima DECIMAL(18,2) NOT NULL DEFAULT 0,
    habilitarlistadoBenf TINYINT(1) NOT NULL DEFAULT 0, reaseguroCobertura TINYINT(1) NOT NULL DEFAULT 0,
    PRIMARY KEY (ciaId, sucursal, id)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_REF_CARACTERISTICAS (
    id INT NOT NULL PRIMARY KEY, titulo VARCHAR(250) NOT NULL
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_REF_RAMOS_CARACTERISTICAS (
    ramo INT NOT NULL, caracteristica INT NOT NULL, estado CHAR(1) NOT NULL DEFAULT 'A',
    PRIMARY KEY (ramo, caracteristica)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_RAMOS_SUBRAMOS (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramoId INT NOT NULL, id VARCHAR(5) NOT NULL, estado CHAR(1) NOT NULL DEFAULT 'A',
    PRIMARY KEY (ciaId, sucursal, ramoId, id)
);

-- Listas genéricas por tipo: TIPO_TRANSPORTE, OCUPACION, NATURALEZA_NEGOCIO, CATEGORIA_RIESGO, EMBALADO, TIPO_TRABAJO,
-- TIPO_RIESGO, TIPO_NEGOCIO, TIPO_IDENTIFICACION.
CREATE TABLE IF NOT EXISTS SOL_SEGURO_REFGENERICAS (
    tipo VARCHAR(30) NOT NULL, id INT NOT NULL, codigo VARCHAR(20), descrip_Larga VARCHAR(250), descrip_Corta VARCHAR(50),
    es_grupo TINYINT(1) NOT NULL DEFAULT 0, estado CHAR(1) NOT NULL DEFAULT 'A',
    DATE_INSERTA DATETIME, USER_INSERTA VARCHAR(50), HOST_INSERTA VARCHAR(50), DATE_MODIFICA DATETIME, USER_MODIFICA VARCHAR(50), HOST_MODIFICA VARCHAR(50),
    PRIMARY KEY (tipo, id)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_REF_OBJETOS (
    id INT NOT NULL AUTO_INCREMENT PRIMARY KEY, titulo VARCHAR(250) NOT NULL, estado CHAR(1) NOT NULL DEFAULT 'A'
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_RAMOS_OBJETOS (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramoId INT NOT NULL, id INT NOT NULL, estado CHAR(1) NOT NULL DEFAULT 'A',
    sumaAcapital TINYINT(1) NOT NULL DEFAULT 1,
    PRIMARY KEY (ciaId, sucursal, ramoId, id)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_REF_COBERTURAS (
    id INT NOT NULL AUTO_INCREMENT PRIMARY KEY, codigo VARCHAR(20), titulo VARCHAR(250) NOT NULL, contenido LONGTEXT,
    subCoberturaDe INT, estado CHAR(1) NOT NULL DEFAULT 'A',
    DATE_INSERTA DATETIME, USER_INSERTA VARCHAR(50), HOST_INSERTA VARCHAR(50), DATE_MODIFICA DATETIME, USER_MODIFICA VARCHAR(50), HOST_MODIFICA VARCHAR(50),
    UNIQUE KEY (codigo)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_RAMOS_COBERTURAS (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramoId INT NOT NULL, id INT NOT NULL, estado CHAR(1) NOT NULL DEFAULT 'A',
    esBasica TINYINT(1) NOT NULL DEFAULT 0, esSobre1000 TINYINT(1) NOT NULL DEFAULT 0, sumaAcapital TINYINT(1) NOT NULL DEFAULT 0,
    requerido TINYINT(1) NOT NULL DEFAULT 0, reaseguroCobertura TINYINT(1) NOT NULL DEFAULT 0,
    PRIMARY KEY (ciaId, sucursal, ramoId, id)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_REF_DEDUCIBLES (
    id INT NOT NULL AUTO_INCREMENT PRIMARY KEY, titulo VARCHAR(250) NOT NULL, contenido LONGTEXT, estado CHAR(1) NOT NULL DEFAULT 'A'
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_RAMOS_DEDUCIBLES (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramoId INT NOT NULL, id INT NOT NULL, estado CHAR(1) NOT NULL DEFAULT 'A',
    PRIMARY KEY (ciaId, sucursal, ramoId, id)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_REF_CLAUSULAS (
    id INT NOT NULL AUTO_INCREMENT PRIMARY KEY, codigo VARCHAR(20), titulo VARCHAR(250) NOT NULL, contenido LONGTEXT,
    estado CHAR(1) NOT NULL DEFAULT 'A',
    DATE_INSERTA DATETIME, USER_INSERTA VARCHAR(50), HOST_INSERTA VARCHAR(50), DATE_MODIFICA DATETIME, USER_MODIFICA VARCHAR(50), HOST_MODIFICA VARCHAR(50),
    UNIQUE KEY IX_SOL_SEGURO_REF_CLAUSULAS (codigo)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_RAMOS_CLAUSULAS (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramoId INT NOT NULL, id INT NOT NULL, estado CHAR(1) NOT NULL DEFAULT 'A',
    PRIMARY KEY (ciaId, sucursal, ramoId, id)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_REF_GIROS_DE_NEGOCIOS (
    id INT NOT NULL AUTO_INCREMENT PRIMARY KEY, titulo VARCHAR(250) NOT NULL, estado CHAR(1) NOT NULL DEFAULT 'A'
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_RAMOS_GIROS_DE_NEGOCIOS (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramoId INT NOT NULL, id INT NOT NULL, estado CHAR(1) NOT NULL DEFAULT 'A',
    PRIMARY KEY (ciaId, sucursal, ramoId, id)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_REF_UBICGEOG_PAIS (
    codigo VARCHAR(5) NOT NULL PRIMARY KEY, descripcion VARCHAR(250) NOT NULL, estado CHAR(1) NOT NULL DEFAULT 'A'
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_REF_UBICGEOG_PROVINCIAS (
    codigoPais VARCHAR(5) NOT NULL, codigo VARCHAR(5) NOT NULL, descripcion VARCHAR(250) NOT NULL, estado CHAR(1) NOT NULL DEFAULT 'A',
    PRIMARY KEY (codigoPais, codigo)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_REF_UBICGEOG_CANTON (
    codigoPais VARCHAR(5) NOT NULL, codigoProvincia VARCHAR(5) NOT NULL, codigo VARCHAR(5) NOT NULL, descripcion VARCHAR(250) NOT NULL,
    estado CHAR(1) NOT NULL DEFAULT 'A',
    PRIMARY KEY (codigoPais, codigoProvincia, codigo)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_REF_UBICGEOG_PARROQUIA (
    codigoPais VARCHAR(5) NOT NULL, codigoProvincia VARCHAR(5) NOT NULL, codigoCanton VARCHAR(5) NOT NULL, codigo VARCHAR(5) NOT NULL,
    descripcion VARCHAR(250) NOT NULL, estado CHAR(1) NOT NULL DEFAULT 'A',
    PRIMARY KEY (codigoPais, codigoProvincia, codigoCanton, codigo)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_REF_UBICGEOG_SECTOR (
    codigoPais VARCHAR(5) NOT NULL, codigoProvincia VARCHAR(5) NOT NULL, codigoCanton VARCHAR(5) NOT NULL, codigo VARCHAR(5) NOT NULL,
    descripcion VARCHAR(250) NOT NULL, estado CHAR(1) NOT NULL DEFAULT 'A',
    PRIMARY KEY (codigoPais, codigoProvincia, codigoCanton, codigo)
);

-- tablaCodigo (como los escribe la pantalla Parámetros generales; 0 son sus grupos): 2 impuestos (id 1 IVA, 2 SIB, 3 SSC,
-- valor = %), 4 derechos de emisión (descripcion = prima desde, valor = derecho), 6 frecuencias de pago (valor = meses),
-- 7 formas de pago (valor C/FL/FC), 8 tipos de pago (valor = código), 17 tasas de financiamiento (descripcion = cuotas
-- desde, valor = %); 9 parámetros de emisión de la póliza (codigo = nombre), fuera de la pantalla. Los números van como
-- texto con punto o coma decimal.
CREATE TABLE IF NOT EXISTS SOL_SEGURO_PARAMETROS_GENERALES (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, tablaCodigo INT NOT NULL, id INT NOT NULL, codigo VARCHAR(60),
    descripcion VARCHAR(250), valor VARCHAR(250), estado CHAR(1) NOT NULL DEFAULT 'A',
    PRIMARY KEY (ciaId, sucursal, tablaCodigo, id)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_REF_TIPOS_CONTRAGARANTIAS (
    id INT NOT NULL PRIMARY KEY, tipo VARCHAR(3) NOT NULL, descripcion VARCHAR(250) NOT NULL
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_BROKERS_COMISIONES (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, broker INT NOT NULL, ramo INT NOT NULL,
    comisionIncendio DECIMAL(9,4) NOT NULL DEFAULT 0, comisionTerremoto DECIMAL(9,4) NOT NULL DEFAULT 0,
    comisionNormalPriv DECIMAL(9,4) NOT NULL DEFAULT 0, comisionNormalPub DECIMAL(9,4) NOT NULL DEFAULT 0,
    PRIMARY KEY (ciaId, sucursal, broker, ramo)
);

-- Límite por ramo y tipo de contrato (53 catastrófico, …) de cada contrato de reaseguro cedido y ejercicio.
CREATE TABLE IF NOT EXISTS SOL_SEGURO_REASEGURO_CEDIDO_LIMITESRAMO (
    id_reaseguro_cedido INT NOT NULL, ejercicio VARCHAR(4) NOT NULL, ramo INT NOT NULL, tipo_contratoFK INT NOT NULL,
    limite DOUBLE NOT NULL DEFAULT 0,
    PRIMARY KEY (id_reaseguro_cedido, ejercicio, ramo, tipo_contratoFK)
);
