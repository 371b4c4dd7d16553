-- Tablas de la póliza: una fila por anexo (SOL_SEGURO_POLIZAS) y las tablas de su DataSet (Poliza.DatosDePoliza).
-- Todas llevan la clave ciaId, sucursal, ramo, poliza, anexo. Los importes se guardan con el signo del anexo.

CREATE TABLE IF NOT EXISTS SOL_SEGURO_POLIZAS (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramo INT NOT NULL, poliza INT NOT NULL, anexo VARCHAR(10) NOT NULL,
    codigo_poliza VARCHAR(30), tipo_documento INT NOT NULL, signo INT NOT NULL DEFAULT 1, anexo_referencia VARCHAR(10),
    fecha_emision DATETIME, vigencia_desde DATETIME, vigencia_hasta DATETIME, vigencia_dias INT, prorrateo DECIMAL(18,8),
    codigo_solicitante INT, codigo_asegurado INT, codigo_afianzado INT, codigo_beneficiario INT, codigo_pagador INT,
    codigo_en_calidad_de VARCHAR(10), codigo_subseccion VARCHAR(5), tipoContrato VARCHAR(5), tipo_negocio INT,
    negocio_giro VARCHAR(250), negocio_naturaleza INT,
    suma_asegurada DECIMAL(18,2), prima_neta DECIMAL(18,2), prima_incendio DECIMAL(18,2), prima_terremoto DECIMAL(18,2),
    prima_cobertura_clausula DECIMAL(18,2), derecho_de_emision DECIMAL(18,2), cargos_financiacion DECIMAL(18,2),
    tasa_sib DECIMAL(9,4), tasa_ssc DECIMAL(9,4), tasa_iva DECIMAL(9,4),
    superintendencia_bancos DECIMAL(18,2), seguro_social_campesino DECIMAL(18,2), otros_servicios DOUBLE, otros_servicios_IVA DOUBLE,
    base_imponible DECIMAL(18,2), base_imponible_iva DECIMAL(18,2), iva DECIMAL(18,2), total_contado DECIMAL(18,2), total DECIMAL(18,2),
    forma_pago VARCHAR(5), planDePagosId BIGINT, numero_documento_comercial VARCHAR(30), tipo_documento_comercial VARCHAR(5),
    codigo_asiento VARCHAR(20), reaseguro_codigo INT, reaseguro_ejercicio VARCHAR(10), estado CHAR(1), status VARCHAR(2),
    estado_autorizacion VARCHAR(5), comentario VARCHAR(1000), xmlbeneficiarios LONGTEXT, comienza_produccion DATETIME,
    DATE_INSERTA DATETIME, USER_INSERTA VARCHAR(50), HOST_INSERTA VARCHAR(50), DATE_MODIFICA DATETIME, USER_MODIFICA VARCHAR(50), HOST_MODIFICA VARCHAR(50),
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_ITEMS (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramo INT NOT NULL, poliza INT NOT NULL, anexo VARCHAR(10) NOT NULL,
    secuencia INT NOT NULL, objetoId INT, nombre VARCHAR(250), descripcion VARCHAR(1000), estado CHAR(1),
    valor DOUBLE, valorAsegurado DOUBLE, montoMaximo DOUBLE, tasa DECIMAL(18,8), prima DECIMAL(18,2), prima1 DECIMAL(18,2),
    primapactada TINYINT(1), prima_cobertura_clausula DECIMAL(18,2), incluirMonto TINYINT(1), incluirPrima TINYINT(1), incluirValor TINYINT(1),
    tasaterremoto DECIMAL(18,8), tipotasaterremoto VARCHAR(20), tasaPaqueteincendio DECIMAL(18,8), idCoberturaIncendio INT, idCoberturaTerremoto INT,
    apellidosAsegurado VARCHAR(250), nombresAsegurado VARCHAR(250), xmldetallefuncional LONGTEXT,
    DATE_INSERTA DATETIME, USER_INSERTA VARCHAR(50), HOST_INSERTA VARCHAR(50), DATE_MODIFICA DATETIME, USER_MODIFICA VARCHAR(50), HOST_MODIFICA VARCHAR(50),
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, secuencia)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_ITEMS_VEHICULOS (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramo INT NOT NULL, poliza INT NOT NULL, anexo VARCHAR(10) NOT NULL,
    secuenciaItem INT NOT NULL, marcaId INT, modeloId INT, claseId INT, tipoId INT, carroceriaId INT, servicioId INT, colorId INT,
    anio INT, placa VARCHAR(20), motor VARCHAR(50), chasis VARCHAR(50), valor DOUBLE,
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, secuenciaItem)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_ITEMS_UBICACIONES (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramo INT NOT NULL, poliza INT NOT NULL, anexo VARCHAR(10) NOT NULL,
    secuenciaItem INT NOT NULL, provincia INT, ciudad INT, parroquia INT, sector INT, catastro VARCHAR(50),
    interseccionPrincipal VARCHAR(250), interseccionNumero VARCHAR(50), interseccionNumero2 VARCHAR(50),
    interseccionSecundaria VARCHAR(250), interseccionSecundaria2 VARCHAR(250), edificio VARCHAR(250), edificioNombre VARCHAR(250),
    edificioPiso VARCHAR(50), edificioOficinaDepartamento VARCHAR(50), ciudadelaNombre VARCHAR(250), ciudadelaManzana VARCHAR(50),
    ciudadelaVilla VARCHAR(50), descripcion VARCHAR(1000),
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, secuenciaItem)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_ITEMS_OBJETOS (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramo INT NOT NULL, poliza INT NOT NULL, anexo VARCHAR(10) NOT NULL,
    secuenciaItem INT NOT NULL, objetoId INT NOT NULL, id INT, descripcion VARCHAR(1000), estado CHAR(1),
    valorAsegurado DOUBLE, valor DOUBLE, montoMaximo DOUBLE, tasa DECIMAL(18,8), tasa1 DECIMAL(18,8), tasaPactada DECIMAL(18,8),
    prima DECIMAL(18,2), prima1 DECIMAL(18,2), primapactada TINYINT(1), prima_cobertura_clausula DECIMAL(18,2),
    incluirMonto TINYINT(1), incluirPrima TINYINT(1), incluirPrima1 TINYINT(1), incluirValor TINYINT(1), esPrimaMinima TINYINT(1),
    DATE_INSERTA DATETIME, USER_INSERTA VARCHAR(50), HOST_INSERTA VARCHAR(50), DATE_MODIFICA DATETIME, USER_MODIFICA VARCHAR(50), HOST_MODIFICA VARCHAR(50),
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, secuenciaItem, objetoId)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_ITEMS_ACCESORIOS (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramo INT NOT NULL, poliza INT NOT NULL, anexo VARCHAR(10) NOT NULL,
    secuenciaItem INT NOT NULL, secuencia INT NOT NULL, id INT, descripcion VARCHAR(250), valor DOUBLE, valorAsegurado DOUBLE, montoMaximo DOUBLE,
    tasa DECIMAL(18,8), prima DECIMAL(18,2), prima1 DECIMAL(18,2), prima_cobertura_clausula DECIMAL(18,2),
    incluirMonto TINYINT(1), incluirPrima TINYINT(1), incluirValor TINYINT(1),
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, secuenciaItem, secuencia)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_ITEMS_COBERTURAS (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramo INT NOT NULL, poliza INT NOT NULL, anexo VARCHAR(10) NOT NULL,
    secuenciaItem INT NOT NULL, coberturaId INT NOT NULL, descripcion VARCHAR(1000), estado CHAR(1),
    valor DOUBLE, valorAsegurado DOUBLE, montoMaximo DOUBLE, montoMaximo1 DOUBLE, tasa DECIMAL(18,8), prima DECIMAL(18,2), prima1 DECIMAL(18,2),
    prima_cobertura_clausula DECIMAL(18,2), incluirMonto TINYINT(1), incluirPrima TINYINT(1), esBasica TINYINT(1), requerido TINYINT(1), sobre100 TINYINT(1),
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, secuenciaItem, coberturaId)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_ITEMS_DEDUCIBLES (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramo INT NOT NULL, poliza INT NOT NULL, anexo VARCHAR(10) NOT NULL,
    secuenciaItem INT NOT NULL, deducibleId INT NOT NULL, descripcion VARCHAR(1000), estado CHAR(1), deReferencia VARCHAR(20),
    minimoDeReferencia VARCHAR(20), normal DECIMAL(18,4), minimo DECIMAL(18,2), noMenorDe DECIMAL(18,2),
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, secuenciaItem, deducibleId)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_POLIZAS_COBERTURAS (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramo INT NOT NULL, poliza INT NOT NULL, anexo VARCHAR(10) NOT NULL,
    coberturaId INT NOT NULL, descripcion VARCHAR(1000), estado CHAR(1), montoMaximo DOUBLE, tasa DECIMAL(18,8), prima DECIMAL(18,2),
    incluirMonto TINYINT(1), incluirPrima TINYINT(1), esBasica TINYINT(1), requerido TINYINT(1), sobre100 TINYINT(1),
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, coberturaId)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_POLIZAS_CLAUSULAS (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramo INT NOT NULL, poliza INT NOT NULL, anexo VARCHAR(10) NOT NULL,
    clausulaId INT NOT NULL, descripcion VARCHAR(1000), estado CHAR(1), montoMaximo DOUBLE, tasa DECIMAL(18,8), prima DECIMAL(18,2),
    incluirMonto TINYINT(1), incluirPrima TINYINT(1),
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, clausulaId)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_POLIZAS_DEDUCIBLES (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramo INT NOT NULL, poliza INT NOT NULL, anexo VARCHAR(10) NOT NULL,
    deducibleId INT NOT NULL, descripcion VARCHAR(1000), estado CHAR(1), deReferencia VARCHAR(20), minimoDeReferencia VARCHAR(20),
    normal DECIMAL(18,4), minimo DECIMAL(18,2), noMenorDe DECIMAL(18,2),
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, deducibleId)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_POLIZAS_EXCLUSIONES (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramo INT NOT NULL, poliza INT NOT NULL, anexo VARCHAR(10) NOT NULL,
    exclusionId INT NOT NULL, descripcion VARCHAR(1000), estado CHAR(1), montoMaximo DOUBLE, tasa DECIMAL(18,8), prima DECIMAL(18,2),
    incluirMonto TINYINT(1), incluirPrima TINYINT(1),
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, exclusionId)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_POLIZAS_BROKER (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramo INT NOT NULL, poliza INT NOT NULL, anexo VARCHAR(10) NOT NULL,
    broker INT NOT NULL, agente INT, tasa1 DECIMAL(9,4), tasa2 DECIMAL(9,4), porcentajeTasa1 DECIMAL(9,4), porcentajeTasa2 DECIMAL(9,4),
    comision1 DECIMAL(18,2), comision2 DECIMAL(18,2), porcentajePrima DECIMAL(9,4), esDevengada TINYINT(1) DEFAULT 0, saldoMinimo DECIMAL(18,2),
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, broker)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_POLIZAS_TEXTOS (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramo INT NOT NULL, poliza INT NOT NULL, anexo VARCHAR(10) NOT NULL,
    riesgoAsegurado LONGTEXT, texto1 LONGTEXT, texto2 LONGTEXT, texto3 LONGTEXT, texto4 LONGTEXT, texto5 LONGTEXT, texto6 LONGTEXT, texto7 LONGTEXT,
    DATE_INSERTA DATETIME, USER_INSERTA VARCHAR(50), HOST_INSERTA VARCHAR(50), DATE_MODIFICA DATETIME, USER_MODIFICA VARCHAR(50), HOST_MODIFICA VARCHAR(50),
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_POLIZAS_CONTRAGARANTIAS (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramo INT NOT NULL, poliza INT NOT NULL, anexo VARCHAR(10) NOT NULL,
    secuencia INT NOT NULL, codigoEntidad INT, codigoGarantia INT NOT NULL, codigo INT, detalle VARCHAR(500), valor DECIMAL(18,2), valorParcial DECIMAL(18,2),
    monto DECIMAL(18,2), inicio DATETIME, vence DATETIME, perito VARCHAR(250), avaluo VARCHAR(250), garantePersonal VARCHAR(250),
    estadoContragarantia CHAR(1), estadoParcial CHAR(1), codigo_subseccion VARCHAR(5),
    DATE_INSERTA DATETIME, USER_INSERTA VARCHAR(50), HOST_INSERTA VARCHAR(50), DATE_MODIFICA DATETIME, USER_MODIFICA VARCHAR(50), HOST_MODIFICA VARCHAR(50),
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, secuencia)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_POLIZAS_TRANSPORTE (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramo INT NOT NULL, poliza INT NOT NULL, anexo VARCHAR(10) NOT NULL,
    secuencia INT NOT NULL, Aplicacion VARCHAR(50), modalidad VARCHAR(5), via VARCHAR(10), desde VARCHAR(250), hasta VARCHAR(250),
    fechaEmbarque DATETIME, lugarEmbarque VARCHAR(250), embarcadoPor VARCHAR(250), consignadoPor VARCHAR(250), embalado VARCHAR(250),
    dinero VARCHAR(10), diasAduana INT, limiteAnual DECIMAL(18,2), subLimite DECIMAL(18,2), tasa DECIMAL(18,8), prima DECIMAL(18,2),
    incluirPrima TINYINT(1), comentario VARCHAR(1000),
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, secuencia)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_ITEMS_OBJETOS_SUBRUBROS (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramo INT NOT NULL, poliza INT NOT NULL, anexo VARCHAR(10) NOT NULL,
    secuenciaItem INT NOT NULL, objetoId INT NOT NULL, secuencia INT NOT NULL, descripcion VARCHAR(250), valor DECIMAL(18,2), disminucion DECIMAL(18,2),
    DATE_INSERTA DATETIME, USER_INSERTA VARCHAR(50), HOST_INSERTA VARCHAR(50), DATE_MODIFICA DATETIME, USER_MODIFICA VARCHAR(50), HOST_MODIFICA VARCHAR(50),
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, secuenciaItem, objetoId, secuencia)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_POLIZAS_SUBLIMITES_DE_COBERTURAS (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramo INT NOT NULL, poliza INT NOT NULL, anexo VARCHAR(10) NOT NULL,
    coberturaId INT NOT NULL, subLimite INT NOT NULL, descripcion VARCHAR(250), proporcion DECIMAL(9,4), monto DECIMAL(18,2),
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, coberturaId, subLimite)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_ITEMS_SUBLIMITES_DE_COBERTURAS (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramo INT NOT NULL, poliza INT NOT NULL, anexo VARCHAR(10) NOT NULL,
    secuenciaItem INT NOT NULL, coberturaId INT NOT NULL, subLimite INT NOT NULL, descripcion VARCHAR(250), proporcion DECIMAL(9,4), monto DECIMAL(18,2),
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, secuenciaItem, coberturaId, subLimite)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_ITEMS_VIDA_ASEGURADOS (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramo INT NOT NULL, poliza INT NOT NULL, anexo VARCHAR(10) NOT NULL,
    secuencia INT NOT NULL, secuenciaItem INT, idAsegurado VARCHAR(20), apellidosAsegurado VARCHAR(250), nombresAsegurado VARCHAR(250),
    fechaNacimiento DATETIME, cargo VARCHAR(250), certificados INT, montoAsegurado DOUBLE, tasa DECIMAL(18,8), prima DECIMAL(18,2),
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, secuencia)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_ITEMS_VIDA_BENEFICIARIOS (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramo INT NOT NULL, poliza INT NOT NULL, anexo VARCHAR(10) NOT NULL,
    secuencia INT NOT NULL, secuenciaItem INT, idAsegurado VARCHAR(20), idBeneficiario VARCHAR(20), identificacion VARCHAR(20),
    apellidos VARCHAR(250), nombres VARCHAR(250), parentezco VARCHAR(50), idParentezco INT, participacion DECIMAL(9,4), valor DOUBLE,
    fechaNacimiento DATETIME,
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, secuencia)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_ITEMS_TRANSPORTES (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramo INT NOT NULL, poliza INT NOT NULL, anexo VARCHAR(10) NOT NULL,
    secuenciaItem INT NOT NULL, secuencia INT NOT NULL, Aplicacion VARCHAR(50), objetoId INT, modalidad VARCHAR(5), via VARCHAR(10),
    desde VARCHAR(250), hasta VARCHAR(250), fechaEmbarque DATETIME, lugarEmbarque VARCHAR(250), embarcadoPor VARCHAR(250),
    consignadoPor VARCHAR(250), embalado VARCHAR(250), valor DOUBLE, tasa DECIMAL(18,8), prima DECIMAL(18,2),
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, secuenciaItem, secuencia)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_ITEMS_VIDA (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramo INT NOT NULL, poliza INT NOT NULL, anexo VARCHAR(10) NOT NULL,
    secuenciaItem INT NOT NULL, certificados INT, descripcion VARCHAR(1000), valorAsegurado DOUBLE, tasa DECIMAL(18,8), prima DECIMAL(18,2),
    incluirPrima TINYINT(1), incluirValor TINYINT(1),
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, secuenciaItem)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_ITEMS_FIDELIDAD (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramo INT NOT NULL, poliza INT NOT NULL, anexo VARCHAR(10) NOT NULL,
    secuenciaItem INT NOT NULL, secuencia INT NOT NULL DEFAULT 1, objetoId INT, nombre VARCHAR(250), descripcion VARCHAR(1000), estado CHAR(1),
    valor DOUBLE, valorAsegurado DOUBLE, montoMaximo DOUBLE, tasa DECIMAL(18,8), prima DECIMAL(18,2), prima1 DECIMAL(18,2),
    primapactada TINYINT(1), incluirMonto TINYINT(1), incluirPrima TINYINT(1), incluirValor TINYINT(1),
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, secuenciaItem, secuencia)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_POLIZAS_INTERVINIENTES (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramo INT NOT NULL, poliza INT NOT NULL, anexo VARCHAR(10) NOT NULL,
    tipo VARCHAR(5) NOT NULL, interviniente INT NOT NULL, id INT, razonSocial VARCHAR(250),
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, tipo, interviniente)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_POLIZAS_COMERCIALES (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramo INT NOT NULL, poliza INT NOT NULL, anexo VARCHAR(10) NOT NULL,
    comercial INT NOT NULL,
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, comercial)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_POLIZAS_FIANZAS (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramo INT NOT NULL, poliza INT NOT NULL, anexo VARCHAR(10) NOT NULL,
    Contrato VARCHAR(250), Descripcion LONGTEXT,
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_POLIZAS_COASEGURO (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramo INT NOT NULL, poliza INT NOT NULL, anexo VARCHAR(10) NOT NULL,
    codigo_compania INT NOT NULL, razonSocial VARCHAR(250), tipoContrato VARCHAR(5), polizaCedente VARCHAR(30), anexoCedente VARCHAR(30),
    documento VARCHAR(30), numero_aplicacion VARCHAR(30), participacion DOUBLE, valor_asegurado DECIMAL(18,2), valor_prima DECIMAL(18,2),
    valor_sib DECIMAL(18,2), valor_ssc DECIMAL(18,2), valor_derecho_emision DECIMAL(18,2), valor_iva DECIMAL(18,2),
    comision_manejo DECIMAL(9,4), valor_comision_manejo DECIMAL(18,2), comision_broker DECIMAL(9,4), valor_comision_broker DECIMAL(18,2),
    impuesto_comision_manejo DECIMAL(18,2), iva_comision_manejo DECIMAL(18,2), renta_comision_broker DECIMAL(18,2), renta_comision_manejo DECIMAL(18,2),
    fecha_aceptacion DATETIME, fecha_negociacion DATETIME,
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, codigo_compania)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_POLIZAS_REASEGUROS (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramo INT NOT NULL, poliza INT NOT NULL, anexo VARCHAR(10) NOT NULL,
    secuencia INT NOT NULL, id_reasegurador INT, id_movimiento INT, ejercicio_reaseguro VARCHAR(10), ejercicio_siniestro VARCHAR(10),
    id_reaseguro_cedido INT, num_reclamo INT, tipo_movimiento INT, tipo_registro INT, tipoContrato INT, id_facultativo INT,
    participacion DOUBLE, valor_participacion_suma DOUBLE, comision1 DECIMAL(9,4), comision2 DECIMAL(9,4),
    valor_comision1 DECIMAL(18,2), valor_comision2 DECIMAL(18,2), valor_comision_broker DECIMAL(18,2),
    prima_neta DECIMAL(18,2), valor_prima_neta DECIMAL(18,2), prima_incendio DECIMAL(18,2), valor_prima_incendio DECIMAL(18,2),
    prima_terremoto DECIMAL(18,2), valor_prima_terremoto DECIMAL(18,2), valor_comision_incendio DECIMAL(18,2),
    impuestos DECIMAL(9,4), valor_impuestos DECIMAL(18,2), valor_gastos DECIMAL(18,2), total DECIMAL(18,2),
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, secuencia)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_POLIZAS_REASEGUROS_COBERTURAS (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramo INT NOT NULL, poliza INT NOT NULL, anexo VARCHAR(10) NOT NULL,
    secuencia INT NOT NULL, coberturaId INT NOT NULL, id_reasegurador INT, ejercicio_reaseguro VARCHAR(10), id_reaseguro_cedido INT,
    id_facultativo INT, participacion DOUBLE, valor_participacion_suma DOUBLE, valor_prima_neta DECIMAL(18,2), valor_comision_broker DECIMAL(18,2),
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, secuencia, coberturaId)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_POLIZAS_DISTRIBUCION_REASEGUROS (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramo INT NOT NULL, poliza INT NOT NULL, anexo VARCHAR(10) NOT NULL,
    tipoContrato INT NOT NULL, porcentaje DOUBLE, incidencia INT,
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, tipoContrato)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_POLIZAS_FACULTATIVO_PENDIENTE (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramo INT NOT NULL, poliza INT NOT NULL, anexo VARCHAR(10) NOT NULL,
    estado VARCHAR(5),
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_POLIZAS_FACULTATIVO (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramo INT NOT NULL, poliza INT NOT NULL, anexo VARCHAR(10) NOT NULL,
    secuencia INT NOT NULL, id_facultativo INT, id_reasegurador INT, participacion DOUBLE, valor_participacion_suma DOUBLE,
    valor_prima_neta DECIMAL(18,2), estado VARCHAR(5),
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, secuencia)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_PLAN_PAGOS (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramo INT NOT NULL, poliza INT NOT NULL, anexo VARCHAR(10) NOT NULL,
    id BIGINT NOT NULL, forma VARCHAR(5), tipo VARCHAR(10), fechaInicial DATETIME, frecuencia INT, diasPrimerPago INT, numeroPagos INT,
    tasaCuotaInicial DOUBLE, cuotaInicial DECIMAL(18,2), tasaFinanciamiento DOUBLE, financiamiento DECIMAL(18,2),
    primaNeta DECIMAL(18,2), totalContado DECIMAL(18,2), total DECIMAL(18,2),
    PRIMARY KEY (id), KEY (ciaId, sucursal, ramo, poliza, anexo)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_PLAN_PAGOS_DETALLE (
    ciaId VARCHAR(5), sucursal BIGINT, ramo INT, poliza INT, anexo VARCHAR(10),
    planDePagosId BIGINT NOT NULL, id INT NOT NULL, fecha DATETIME, valor DECIMAL(18,2), valorSinFinanciamiento DECIMAL(18,2),
    PRIMARY KEY (planDePagosId, id)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_POLIZAS_OTROS_SERVICIOS (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramo INT NOT NULL, poliza INT NOT NULL, anexo VARCHAR(10) NOT NULL,
    secuencia INT NOT NULL, id INT, titulo VARCHAR(250), valor DECIMAL(18,2), impuestos TINYINT(1),
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, secuencia)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_POLIZAS_DISTRIBUCION_VALOR_AP (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramo INT NOT NULL, poliza INT NOT NULL, anexo VARCHAR(10) NOT NULL,
    secuencia INT NOT NULL, coberturaId INT, descripcion VARCHAR(250), Valor DOUBLE,
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, secuencia)
);

-- Orden y nombre (en el DataSet) de las tablas de un anexo; las 23 primeras son las de SOL_SEGURO_POLIZAS_ACUMULADO.
CREATE TABLE IF NOT EXISTS SOL_SEGURO_POLIZAS_TABLAS (
    orden INT NOT NULL PRIMARY KEY, nombre VARCHAR(64) NOT NULL, tabla VARCHAR(64) NOT NULL
);
INSERT IGNORE INTO SOL_SEGURO_POLIZAS_TABLAS (orden, nombre, tabla) VALUES
    (0, 'Poliza', 'SOL_SEGURO_POLIZAS'), (1, 'Items', 'SOL_SEGURO_ITEMS'), (2, 'ItemVehiculos', 'SOL_SEGURO_ITEMS_VEHICULOS'),
    (3, 'ItemUbicaciones', 'SOL_SEGURO_ITEMS_UBICACIONES'), (4, 'ItemObjetos', 'SOL_SEGURO_ITEMS_OBJETOS'),
    (5, 'ItemAccesorios', 'SOL_SEGURO_ITEMS_ACCESORIOS'), (6, 'ItemCoberturas', 'SOL_SEGURO_ITEMS_COBERTURAS'),
    (7, 'ItemDeducibles', 'SOL_SEGURO_ITEMS_DEDUCIBLES'), (8, 'PolizaCoberturas', 'SOL_SEGURO_POLIZAS_COBERTURAS'),
    (9, 'PolizaClausulas', 'SOL_SEGURO_POLIZAS_CLAUSULAS'), (10, 'PolizaDeducibles', 'SOL_SEGURO_POLIZAS_DEDUCIBLES'),
    (11, 'PolizaBroker', 'SOL_SEGURO_POLIZAS_BROKER'), (12, 'PolizaTextos', 'SOL_SEGURO_POLIZAS_TEXTOS'),
    (13, 'PolizaContragarantias', 'SOL_SEGURO_POLIZAS_CONTRAGARANTIAS'), (14, 'PolizaTransporte', 'SOL_SEGURO_POLIZAS_TRANSPORTE'),
    (15, 'PolizaExclusiones', 'SOL_SEGURO_POLIZAS_EXCLUSIONES'), (16, 'ItemObjetosSubRubros', 'SOL_SEGURO_ITEMS_OBJETOS_SUBRUBROS'),
    (17, 'PolizaSubLimitesDeCoberturas', 'SOL_SEGURO_POLIZAS_SUBLIMITES_DE_COBERTURAS'),
    (18, 'ItemsSubLimitesDeCoberturas', 'SOL_SEGURO_ITEMS_SUBLIMITES_DE_COBERTURAS'),
    (19, 'ItemVidaAsegurado', 'SOL_SEGURO_ITEMS_VIDA_ASEGURADOS'), (20, 'ItemVidaBeneficiario', 'SOL_SEGURO_ITEMS_VIDA_BENEFICIARIOS'),
    (21, 'ItemTransportes', 'SOL_SEGURO_ITEMS_TRANSPORTES'), (22, 'ItemVida', 'SOL_SEGURO_ITEMS_VIDA'),
    (23, 'ItemFidelidad', 'SOL_SEGURO_ITEMS_FIDELIDAD'), (24, 'PolizaIntervinientes', 'SOL_SEGURO_POLIZAS_INTERVINIENTES'),
    (25, 'PolizaComerciales', 'SOL_SEGURO_POLIZAS_COMERCIALES'), (26, 'PolizaFianzas', 'SOL_SEGURO_POLIZAS_FIANZAS'),
    (27, 'PolizaAseguros', 'SOL_SEGURO_POLIZAS_COASEGURO'), (28, 'Reaseguros', 'SOL_SEGURO_POLIZAS_REASEGUROS'),
    (29, 'ReasegurosCoberturas', 'SOL_SEGURO_POLIZAS_REASEGUROS_COBERTURAS'),
    (30, 'DistribucionReaseguros', 'SOL_SEGURO_POLIZAS_DISTRIBUCION_REASEGUROS'),
    (31, 'FacultativoPendiente', 'SOL_SEGURO_POLIZAS_FACULTATIVO_PENDIENTE'), (32, 'PolizaFacultativo', 'SOL_SEGURO_POLIZAS_FACULTATIVO'),
    (33, 'PlanDePagos', 'SOL_SEGURO_PLAN_PAGOS'), (34, 'PlanDePagosDescripcion', 'SOL_SEGURO_PLAN_PAGOS_DETALLE'),
    (35, 'OtrosServicios', 'SOL_SEGURO_POLIZAS_OTROS_SERVICIOS'), (36, 'DistribucionValorAp', 'SOL_SEGURO_POLIZAS_DISTRIBUCION_VALOR_AP');
