-- Tablas de Movimientos (src/MenuMovimientos): liberaciones y anulaciones de pólizas, asientos contables, cuotas de
-- las cuentas por cobrar, columnas de las cargas de Excel, contragarantías de clientes y sus garantes.

-- Liberaciones y reactivaciones de una póliza (frmLiberacionPolizas).
CREATE TABLE IF NOT EXISTS SOL_SEGURO_POLIZAS_LIBERADAS (
    id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramo INT NOT NULL, poliza INT NOT NULL,
    estado VARCHAR(10) NOT NULL, fecha_proceso DATETIME NOT NULL, DATE_INSERTA DATETIME,
    KEY (ciaId, sucursal, ramo, poliza)
);

-- Motivo de cada endoso anulado (FrmInactivarEndosos).
CREATE TABLE IF NOT EXISTS SOL_SEGURO_POLIZAS_ANULACIONES (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramo INT NOT NULL, poliza INT NOT NULL, anexo VARCHAR(10) NOT NULL,
    motivo VARCHAR(1000) NOT NULL, DATE_INSERTA DATETIME,
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo)
);

-- Asientos contables: ASI_TIPO PRO producción, BRO comisión del broker, REA reaseguro cedido, GAR liberación de una
-- contragarantía; ASI_DOCUMENTO es el codigo_poliza (o la contragarantía) que los originó.
CREATE TABLE IF NOT EXISTS SOL_CON_ASIENTOS (
    ASI_COD INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ASI_EMPRESA VARCHAR(5) NOT NULL, ASI_SUCURSAL BIGINT NOT NULL, ASI_FECHA DATETIME NOT NULL, ASI_TIPO VARCHAR(3) NOT NULL,
    ASI_DOCUMENTO VARCHAR(30) NOT NULL, ASI_CONCEPTO VARCHAR(250), DATE_INSERTA DATETIME,
    KEY (ASI_DOCUMENTO)
);

CREATE TABLE IF NOT EXISTS SOL_CON_ASIENTOS_DETALLE (
    ASI_COD INT NOT NULL, DET_SEC INT NOT NULL, DET_CUENTA VARCHAR(20) NOT NULL, DET_DESCRIPCION VARCHAR(100),
    DET_DEBE DECIMAL(18,2) NOT NULL DEFAULT 0, DET_HABER DECIMAL(18,2) NOT NULL DEFAULT 0,
    PRIMARY KEY (ASI_COD, DET_SEC),
    FOREIGN KEY (ASI_COD) REFERENCES SOL_CON_ASIENTOS (ASI_COD) ON DELETE CASCADE
);

-- Cuotas (movimientos auxiliares) de un documento por cobrar: una por cuota del plan de pagos.
CREATE TABLE IF NOT EXISTS SOL_CXC_MOV_AUXILIARES (
    MOV_ID INT NOT NULL, MOV_DOC_SEC INT NOT NULL, MOV_VENCE DATETIME, MOV_VALOR DECIMAL(18,2) NOT NULL,
    PRIMARY KEY (MOV_ID, MOV_DOC_SEC),
    FOREIGN KEY (MOV_ID) REFERENCES SOL_CXC_MOV (MOV_ID) ON DELETE CASCADE
);

-- Columnas que debe traer cada archivo de Excel que se carga (por ramo y tipo de carga).
CREATE TABLE IF NOT EXISTS SOL_PARAMETROS_CARGA_ARCHIVOS (
    ramo INT NOT NULL, tipo VARCHAR(20) NOT NULL, campo VARCHAR(50) NOT NULL, orden INT NOT NULL DEFAULT 0,
    estado CHAR(1) NOT NULL DEFAULT 'A',
    PRIMARY KEY (ramo, tipo, campo)
);

-- Contragarantías de un cliente (tipo: SOL_SEGURO_REF_TIPOS_CONTRAGARANTIAS); estado A activa, L liberada, E eliminada.
CREATE TABLE IF NOT EXISTS SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS (
    codEntidad INT NOT NULL, codigo INT NOT NULL AUTO_INCREMENT, tipo INT NOT NULL, valor DECIMAL(18,2) NOT NULL DEFAULT 0,
    entidadDescripcion VARCHAR(250), codDevContragarantia VARCHAR(20), codEstado VARCHAR(20), observaciones VARCHAR(500),
    fechaInicioCDP DATETIME, fechaVcmtoCDP DATETIME, fechaLibCDP DATETIME, fechaLevHipoteca DATETIME, tipoHipoteca VARCHAR(50),
    mcaEntidad VARCHAR(50), numCuenta VARCHAR(50), firmantes VARCHAR(250), garantes VARCHAR(250), inicio DATETIME,
    estado CHAR(1) NOT NULL DEFAULT 'A', sucursal BIGINT,
    DATE_INSERTA DATETIME, USER_INSERTA VARCHAR(50), DATE_MODIFICA DATETIME, USER_MODIFICA VARCHAR(50),
    avaluo DECIMAL(18,2), avaluoFecha DATETIME, avaluoPerito VARCHAR(250),
    PRIMARY KEY (codigo), KEY (codEntidad, tipo)
);

-- Garantes de un cliente (módulo de factoring).
CREATE TABLE IF NOT EXISTS SOL_FACTORING_GARANTES (
    idGarante INT NOT NULL AUTO_INCREMENT PRIMARY KEY, Entidad INT NOT NULL, Apellidos VARCHAR(150), Nombres VARCHAR(150),
    Identificacion VARCHAR(20), razonSocial VARCHAR(250), conyuge VARCHAR(250),
    KEY (Entidad)
);
