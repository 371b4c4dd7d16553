-- Procedimientos de Consultas (póliza de una factura, cúmulos), Impresión (cola), Entidades (contragarantías, creación
-- rápida de clientes), Facturación (cambio de factura) y Primas Anticipadas (asientos automáticos).
DELIMITER $$

-- Sucursales de la compañía.
DROP PROCEDURE IF EXISTS SEGURI_METODOTRABAJO_C $$
CREATE PROCEDURE SEGURI_METODOTRABAJO_C(IN codigoEmpresa VARCHAR(5))
BEGIN
    SELECT m.seguri_codigo, m.seguri_descripcion FROM SEGURI_METODOTRABAJO m
     WHERE m.seguri_empresa = codigoEmpresa ORDER BY m.seguri_codigo;
END $$

-- Anexos cuya factura (tipo F) o nota de crédito (NC) es numeroFactura; sin resultado si ese número no es de ningún
-- comprobante ni anexo.
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_C_X_FACTURA $$
CREATE PROCEDURE SOL_SEGURO_POLIZAS_C_X_FACTURA(IN ciaId VARCHAR(5), IN tipo VARCHAR(2), IN numeroFactura VARCHAR(30))
BEGIN
    IF EXISTS (SELECT 1 FROM SOL_SEGURO_FACTURAS f WHERE f.ciaId = ciaId AND f.numero = numeroFactura
                AND (tipo IS NULL OR f.tipo_comprobante = tipo))
       OR EXISTS (SELECT 1 FROM SOL_SEGURO_POLIZAS p WHERE p.ciaId = ciaId AND p.numero_documento_comercial = numeroFactura) THEN
        SELECT p.sucursal AS SUCURSAL, p.ramo AS RAMO, p.poliza AS POLIZA, p.anexo AS ANEXO, p.numero_documento_comercial AS NUMERO_DOCUMENTO_COMERCIAL
          FROM SOL_SEGURO_POLIZAS p
         WHERE p.ciaId = ciaId AND p.numero_documento_comercial = numeroFactura
           AND (tipo IS NULL OR IFNULL(p.tipo_documento_comercial, IF(p.signo < 0, 'NC', 'F')) = tipo)
         ORDER BY p.sucursal, p.ramo, p.poliza, p.anexo;
    END IF;
END $$

-- Corrige un anexo migrado: su número de póliza y de anexo (en todas sus tablas) y el de su factura.
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_MIG_M_FACTURA $$
CREATE PROCEDURE SOL_SEGURO_POLIZAS_MIG_M_FACTURA(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramo INT, IN poliza INT, IN anexo INT,
    IN nuevaPoliza INT, IN nuevoAnexo INT, IN nuevaFactura VARCHAR(30))
BEGIN
    DECLARE vPoliza INT DEFAULT IFNULL(nuevaPoliza, poliza);
    DECLARE vAnexo VARCHAR(10) DEFAULT IFNULL(nuevoAnexo, anexo);
    DECLARE vFactura VARCHAR(30);
    IF NOT EXISTS (SELECT 1 FROM SOL_SEGURO_POLIZAS p WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND p.ramo = ramo
                    AND p.poliza = poliza AND p.anexo = anexo) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No existe el documento indicado';
    END IF;
    SELECT p.numero_documento_comercial INTO vFactura FROM SOL_SEGURO_POLIZAS p
     WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND p.ramo = ramo AND p.poliza = poliza AND p.anexo = anexo;
    IF (vPoliza <> poliza OR vAnexo <> anexo) AND EXISTS (SELECT 1 FROM SOL_SEGURO_POLIZAS p WHERE p.ciaId = ciaId
            AND p.sucursal = sucursal AND p.ramo = ramo AND p.poliza = vPoliza AND p.anexo = vAnexo) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Ya existe la póliza y anexo indicados';
    END IF;
    IF IFNULL(nuevaFactura, '') <> '' AND EXISTS (SELECT 1 FROM SOL_SEGURO_POLIZAS p WHERE p.ciaId = ciaId
            AND p.numero_documento_comercial = nuevaFactura AND NOT (p.sucursal = sucursal AND p.ramo = ramo AND p.poliza = poliza
            AND p.anexo = anexo)) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'La factura indicada pertenece a otra póliza';
    END IF;
    CALL SOL_SEGURO_POLIZAS_RENUMERAR(ciaId, sucursal, ramo, poliza, anexo, vPoliza, vAnexo);
    UPDATE SOL_SEGURO_FACTURAS f SET f.numero = IFNULL(NULLIF(nuevaFactura, ''), f.numero), f.poliza = vPoliza, f.anexo = vAnexo
     WHERE f.numero = vFactura AND f.ciaId = ciaId AND f.sucursal = sucursal AND f.ramo = ramo;
    UPDATE SOL_SEGURO_POLIZAS p
       SET p.numero_documento_comercial = NULLIF(nuevaFactura, ''),
           p.tipo_documento_comercial = IF(IFNULL(nuevaFactura, '') = '', NULL, IFNULL(p.tipo_documento_comercial, IF(p.signo < 0, 'NC', 'F'))),
           p.DATE_MODIFICA = NOW()
     WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND p.ramo = ramo AND p.poliza = vPoliza AND p.anexo = vAnexo;
END $$

-- Cola de impresión: los anexos pendientes (de la compañía; NULL, de todas).
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_IMPRESIONES_C $$
CREATE PROCEDURE SOL_SEGURO_POLIZAS_IMPRESIONES_C(IN ciaId VARCHAR(5))
BEGIN
    SELECT i.ciaId, i.sucursal, i.ramo, i.poliza, i.anexo, i.secuencia, i.estado, i.usuario FROM SOL_SEGURO_POLIZAS_IMPRESIONES i
     WHERE i.estado = 'A' AND (ciaId IS NULL OR i.ciaId = ciaId)
     ORDER BY i.DATE_INSERTA, i.ciaId, i.sucursal, i.ramo, i.poliza, i.anexo, i.secuencia;
END $$

-- Pone el anexo en la cola. Devuelve la fila nueva y el código de la póliza, o solo un mensaje si el anexo no existe.
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_IMPRESIONES_A $$
CREATE PROCEDURE SOL_SEGURO_POLIZAS_IMPRESIONES_A(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramo INT, IN poliza INT, IN anexo VARCHAR(10))
BEGIN
    DECLARE vSecuencia INT;
    IF NOT EXISTS (SELECT 1 FROM SOL_SEGURO_POLIZAS p WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND p.ramo = ramo
                    AND p.poliza = poliza AND p.anexo = anexo) THEN
        SELECT 'La póliza no se encuentra registrada.' AS mensaje;
    ELSE
        SELECT IFNULL(MAX(i.secuencia), 0) + 1 INTO vSecuencia FROM SOL_SEGURO_POLIZAS_IMPRESIONES i
         WHERE i.ciaId = ciaId AND i.sucursal = sucursal AND i.ramo = ramo AND i.poliza = poliza AND i.anexo = anexo;
        INSERT INTO SOL_SEGURO_POLIZAS_IMPRESIONES (ciaId, sucursal, ramo, poliza, anexo, secuencia, estado, usuario, DATE_INSERTA)
        SELECT p.ciaId, p.sucursal, p.ramo, p.poliza, p.anexo, vSecuencia, 'A', COALESCE(p.USER_MODIFICA, p.USER_INSERTA), NOW()
          FROM SOL_SEGURO_POLIZAS p
         WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND p.ramo = ramo AND p.poliza = poliza AND p.anexo = anexo;
        SELECT i.ciaId, i.sucursal, i.ramo, i.poliza, i.anexo, i.secuencia, i.estado, i.usuario FROM SOL_SEGURO_POLIZAS_IMPRESIONES i
         WHERE i.ciaId = ciaId AND i.sucursal = sucursal AND i.ramo = ramo AND i.poliza = poliza AND i.anexo = anexo AND i.secuencia = vSecuencia;
        SELECT IFNULL(p.codigo_poliza, CONCAT_WS('-', p.ciaId, p.sucursal, p.ramo, p.poliza, p.anexo)) AS poliza FROM SOL_SEGURO_POLIZAS p
         WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND p.ramo = ramo AND p.poliza = poliza AND p.anexo = anexo;
    END IF;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_IMPRESIONES_E $$
CREATE PROCEDURE SOL_SEGURO_POLIZAS_IMPRESIONES_E(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramo INT, IN poliza INT, IN anexo VARCHAR(10),
    IN secuencia INT)
BEGIN
    DELETE FROM SOL_SEGURO_POLIZAS_IMPRESIONES
     WHERE SOL_SEGURO_POLIZAS_IMPRESIONES.ciaId = ciaId AND SOL_SEGURO_POLIZAS_IMPRESIONES.sucursal = sucursal
       AND SOL_SEGURO_POLIZAS_IMPRESIONES.ramo = ramo AND SOL_SEGURO_POLIZAS_IMPRESIONES.poliza = poliza
       AND SOL_SEGURO_POLIZAS_IMPRESIONES.anexo = anexo AND SOL_SEGURO_POLIZAS_IMPRESIONES.secuencia = secuencia;
END $$

-- Marca impreso el anexo de la cola.
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_IMPRESIONES_MI $$
CREATE PROCEDURE SOL_SEGURO_POLIZAS_IMPRESIONES_MI(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramo INT, IN poliza INT, IN anexo VARCHAR(10),
    IN secuencia INT)
BEGIN
    UPDATE SOL_SEGURO_POLIZAS_IMPRESIONES i SET i.estado = 'I', i.fecha_impresion = NOW()
     WHERE i.ciaId = ciaId AND i.sucursal = sucursal AND i.ramo = ramo AND i.poliza = poliza AND i.anexo = anexo AND i.secuencia = secuencia;
END $$

-- Contragarantías de un cliente (estado E, eliminadas) con el detalle que edita DlgContragarantia.
DROP PROCEDURE IF EXISTS SOL_SEGURO_ENTIDAD_GARANTIAS_C $$
CREATE PROCEDURE SOL_SEGURO_ENTIDAD_GARANTIAS_C(IN codigoEntidad INT)
BEGIN
    SELECT g.codEntidad AS codigoEntidad, g.codigo, g.tipo, t.descripcion AS tipoDes, g.entidadDescripcion AS detalle,
           g.inicio AS registro, g.valor, g.fechaVcmtoCDP AS vence, g.avaluo, g.avaluoFecha, g.avaluoPerito, g.estado
      FROM SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS g LEFT JOIN SOL_SEGURO_REF_TIPOS_CONTRAGARANTIAS t ON t.id = g.tipo
     WHERE g.codEntidad = codigoEntidad
     ORDER BY g.codigo;
END $$

-- Guarda un cambio de la lista de contragarantías del cliente (ACCION ADDED, MODIFIED o DELETED; la eliminada queda con
-- estado E).
DROP PROCEDURE IF EXISTS SOL_SEGURO_ENTIDAD_GARANTIAS_AME $$
CREATE PROCEDURE SOL_SEGURO_ENTIDAD_GARANTIAS_AME(IN codigoEntidad INT, IN codigo INT, IN tipo INT, IN detalle VARCHAR(250),
    IN registro DATETIME, IN valor DECIMAL(18,2), IN vence DATETIME, IN avaluo DECIMAL(18,2), IN avaluoFecha DATETIME,
    IN avaluoPerito VARCHAR(250), IN estado CHAR(1), IN ACCION VARCHAR(10))
BEGIN
    IF ACCION = 'ADDED' THEN
        INSERT INTO SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS (codEntidad, tipo, valor, entidadDescripcion, inicio, fechaVcmtoCDP, avaluo,
            avaluoFecha, avaluoPerito, estado, DATE_INSERTA)
        VALUES (codigoEntidad, tipo, IFNULL(valor, 0), detalle, registro, vence, avaluo, avaluoFecha, avaluoPerito, IFNULL(estado, 'A'), NOW());
    ELSEIF ACCION = 'MODIFIED' THEN
        UPDATE SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS g
           SET g.tipo = tipo, g.valor = IFNULL(valor, 0), g.entidadDescripcion = detalle, g.inicio = registro, g.fechaVcmtoCDP = vence,
               g.avaluo = avaluo, g.avaluoFecha = avaluoFecha, g.avaluoPerito = avaluoPerito, g.estado = IFNULL(estado, g.estado),
               g.DATE_MODIFICA = NOW()
         WHERE g.codigo = codigo;
    ELSEIF ACCION = 'DELETED' THEN
        UPDATE SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS g SET g.estado = 'E', g.DATE_MODIFICA = NOW() WHERE g.codigo = codigo;
    END IF;
END $$

-- Cliente nuevo (persona natural); devuelve su código.
DROP PROCEDURE IF EXISTS SOL_SEGURO_ENTIDAD_CREAR_CLIENTE $$
CREATE PROCEDURE SOL_SEGURO_ENTIDAD_CREAR_CLIENTE(IN tipoDeIdentificacion INT, IN numeroDeIdentificacion VARCHAR(20),
    IN apellidoPaterno VARCHAR(100), IN apellidoMaterno VARCHAR(100), IN nombres VARCHAR(150), IN provincia INT, IN ciudad INT,
    IN callePrincipal VARCHAR(250), IN numero VARCHAR(20), IN calleSecundaria VARCHAR(250), IN telefono VARCHAR(50), IN email VARCHAR(150))
BEGIN
    DECLARE vCodigo INT;
    IF EXISTS (SELECT 1 FROM SOL_SEGURO_ENTIDAD e WHERE e.numeroDeIdentificacion = numeroDeIdentificacion) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'La identificación de la entidad ya se encuentra registrada.';
    END IF;
    INSERT INTO SOL_SEGURO_ENTIDAD (tipoDeIdentificacion, numeroDeIdentificacion, apellidoPaterno, apellidoMaterno, nombres, provincia,
        ciudad, callePrincipal, numero, calleSecundaria, telefono, email, estado)
    VALUES (tipoDeIdentificacion, numeroDeIdentificacion, apellidoPaterno, apellidoMaterno, nombres, provincia, ciudad, callePrincipal,
        NULLIF(numero, ''), NULLIF(calleSecundaria, ''), NULLIF(telefono, ''), NULLIF(email, ''), 'A');
    SET vCodigo = LAST_INSERT_ID();
    SELECT vCodigo AS codigo;
END $$

-- Fecha hasta la que se generaron los asientos automáticos del tipo: accion C la consulta (sin fila si nunca se
-- generaron), otra la registra para la empresa.
DROP PROCEDURE IF EXISTS SOL_CON_FECHA_ASIENTOS_AME $$
CREATE PROCEDURE SOL_CON_FECHA_ASIENTOS_AME(IN empresa VARCHAR(5), IN fecha DATETIME, IN tipo INT, IN accion CHAR(1))
BEGIN
    IF accion = 'C' THEN
        SELECT MAX(f.FEC_FECHA) AS fecha FROM SOL_CON_FECHA_ASIENTOS f
         WHERE (empresa IS NULL OR f.FEC_EMPRESA = empresa) AND f.FEC_TIPO = tipo HAVING MAX(f.FEC_FECHA) IS NOT NULL;
    ELSE
        INSERT INTO SOL_CON_FECHA_ASIENTOS (FEC_EMPRESA, FEC_TIPO, FEC_FECHA, DATE_MODIFICA) VALUES (empresa, tipo, fecha, NOW())
            ON DUPLICATE KEY UPDATE FEC_FECHA = VALUES(FEC_FECHA), DATE_MODIFICA = NOW();
    END IF;
END $$

-- Asientos de primas anticipadas del periodo, en la tabla temporal tmpPrimasAnticipadas: PAN difiere la prima de un anexo
-- facturado en el periodo cuya vigencia empieza después de hasta (de primas emitidas a primas anticipadas); PAD la
-- devenga cuando su vigencia empezó (al revés). Un anexo tiene a lo más un asiento de cada tipo.
DROP PROCEDURE IF EXISTS SOL_SEGURO_GEN_ASIENTO_CANDIDATOS $$
CREATE PROCEDURE SOL_SEGURO_GEN_ASIENTO_CANDIDATOS(IN ciaId VARCHAR(5), IN desde DATE, IN hasta DATE)
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmpPrimasAnticipadas;
    CREATE TEMPORARY TABLE tmpPrimasAnticipadas AS
    SELECT p.ciaId, p.sucursal, p.codigo_poliza, 'PAN' AS tipo, p.prima_neta AS prima FROM SOL_SEGURO_POLIZAS p
     WHERE p.ciaId = ciaId AND IFNULL(p.status, 'T') NOT IN ('T', 'A') AND IFNULL(p.numero_documento_comercial, '') <> ''
       AND DATE(p.fecha_emision) BETWEEN desde AND hasta AND DATE(p.vigencia_desde) > hasta AND IFNULL(p.prima_neta, 0) <> 0
       AND NOT EXISTS (SELECT 1 FROM SOL_CON_ASIENTOS a WHERE a.ASI_DOCUMENTO = p.codigo_poliza AND a.ASI_TIPO = 'PAN')
    UNION ALL
    SELECT p.ciaId, p.sucursal, p.codigo_poliza, 'PAD', p.prima_neta FROM SOL_SEGURO_POLIZAS p
     WHERE p.ciaId = ciaId AND DATE(p.vigencia_desde) <= hasta
       AND EXISTS (SELECT 1 FROM SOL_CON_ASIENTOS a WHERE a.ASI_DOCUMENTO = p.codigo_poliza AND a.ASI_TIPO = 'PAN')
       AND NOT EXISTS (SELECT 1 FROM SOL_CON_ASIENTOS a WHERE a.ASI_DOCUMENTO = p.codigo_poliza AND a.ASI_TIPO = 'PAD');
END $$

-- Vista previa de los asientos de primas anticipadas: sus líneas (cuenta, debe, haber) y la compañía.
DROP PROCEDURE IF EXISTS SOL_SEGURO_GEN_ASIENTO_IMPRESION $$
CREATE PROCEDURE SOL_SEGURO_GEN_ASIENTO_IMPRESION(IN ciaId VARCHAR(5), IN desde DATE, IN hasta DATE)
BEGIN
    CALL SOL_SEGURO_GEN_ASIENTO_CANDIDATOS(ciaId, desde, hasta);
    SELECT c.ciaId AS empresa, c.sucursal, c.codigo_poliza AS documento, c.tipo, l.cuenta, l.descripcion,
           IF((l.sec = 1) = (c.prima > 0), ABS(c.prima), 0) AS debe, IF((l.sec = 1) = (c.prima > 0), 0, ABS(c.prima)) AS haber
      FROM tmpPrimasAnticipadas c
      JOIN (SELECT 1 AS sec, 'PAN' AS tipo, '4.1.01.01' AS cuenta, 'PRIMAS EMITIDAS' AS descripcion
            UNION ALL SELECT 2, 'PAN', '2.1.09.01', 'PRIMAS ANTICIPADAS'
            UNION ALL SELECT 1, 'PAD', '2.1.09.01', 'PRIMAS ANTICIPADAS'
            UNION ALL SELECT 2, 'PAD', '4.1.01.01', 'PRIMAS EMITIDAS') l ON l.tipo = c.tipo
     ORDER BY c.codigo_poliza, c.tipo, l.sec;
    SELECT e.seguri_codigo AS empresa, e.seguri_descripcion AS nombre FROM SEGURI_EMPRESAS e WHERE e.seguri_codigo = ciaId
    UNION ALL SELECT ciaId, ciaId FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM SEGURI_EMPRESAS e WHERE e.seguri_codigo = ciaId);
    DROP TEMPORARY TABLE tmpPrimasAnticipadas;
END $$

-- Genera los asientos de primas anticipadas del periodo (los de la vista previa), registra hasta como fecha de los
-- asientos automáticos y devuelve los asientos creados.
DROP PROCEDURE IF EXISTS SOL_SEGURO_GEN_ASIENTO_AUTOMATICO $$
CREATE PROCEDURE SOL_SEGURO_GEN_ASIENTO_AUTOMATICO(IN ciaId VARCHAR(5), IN desde DATETIME, IN hasta DATETIME)
BEGIN
    DECLARE vSucursal BIGINT;
    DECLARE vCodigo VARCHAR(30);
    DECLARE vTipo CHAR(3);
    DECLARE vPrima DECIMAL(18,2);
    DECLARE vAsiento, vPrimero INT;
    DECLARE fin INT DEFAULT 0;
    DECLARE candidatos CURSOR FOR SELECT c.sucursal, c.codigo_poliza, c.tipo, c.prima FROM tmpPrimasAnticipadas c;
    DECLARE CONTINUE HANDLER FOR NOT FOUND SET fin = 1;
    CALL SOL_SEGURO_GEN_ASIENTO_CANDIDATOS(ciaId, DATE(desde), DATE(hasta));
    OPEN candidatos;
    leer: LOOP
        FETCH candidatos INTO vSucursal, vCodigo, vTipo, vPrima;
        IF fin THEN LEAVE leer; END IF;
        INSERT INTO SOL_CON_ASIENTOS (ASI_EMPRESA, ASI_SUCURSAL, ASI_FECHA, ASI_TIPO, ASI_DOCUMENTO, ASI_CONCEPTO, DATE_INSERTA)
        VALUES (ciaId, vSucursal, DATE(hasta), vTipo, vCodigo,
                CONCAT(IF(vTipo = 'PAN', 'PRIMA ANTICIPADA ', 'DEVENGO DE PRIMA ANTICIPADA '), vCodigo), NOW());
        SET vAsiento = LAST_INSERT_ID(), vPrimero = IFNULL(vPrimero, vAsiento);
        INSERT INTO SOL_CON_ASIENTOS_DETALLE (ASI_COD, DET_SEC, DET_CUENTA, DET_DESCRIPCION, DET_DEBE, DET_HABER) VALUES
            (vAsiento, 1, IF(vTipo = 'PAN', '4.1.01.01', '2.1.09.01'), IF(vTipo = 'PAN', 'PRIMAS EMITIDAS', 'PRIMAS ANTICIPADAS'),
             IF(vPrima > 0, vPrima, 0), IF(vPrima > 0, 0, -vPrima)),
            (vAsiento, 2, IF(vTipo = 'PAN', '2.1.09.01', '4.1.01.01'), IF(vTipo = 'PAN', 'PRIMAS ANTICIPADAS', 'PRIMAS EMITIDAS'),
             IF(vPrima > 0, 0, -vPrima), IF(vPrima > 0, vPrima, 0));
    END LOOP;
    CLOSE candidatos;
    DROP TEMPORARY TABLE tmpPrimasAnticipadas;
    CALL SOL_CON_FECHA_ASIENTOS_AME(ciaId, DATE(hasta), 1, 'A');
    SELECT a.ASI_COD, a.ASI_TIPO, a.ASI_DOCUMENTO FROM SOL_CON_ASIENTOS a WHERE a.ASI_COD >= vPrimero AND a.ASI_TIPO IN ('PAN', 'PAD')
     ORDER BY a.ASI_COD;
END $$

-- Brokers con comisiones en la sucursal; valor ('%' todos) es el código o parte del nombre.
DROP PROCEDURE IF EXISTS SOL_SEGURO_BROKERS_SEARCH $$
CREATE PROCEDURE SOL_SEGURO_BROKERS_SEARCH(IN ciaId VARCHAR(5), IN sucursal VARCHAR(20), IN campo VARCHAR(5), IN valor VARCHAR(250),
    IN soloActivos VARCHAR(5))
BEGIN
    SELECT e.codigo AS codigoEntidad, e.numeroDeIdentificacion, e.nombreComercial,
           COALESCE(NULLIF(TRIM(e.razonSocial), ''), TRIM(CONCAT_WS(' ', e.apellidoPaterno, e.apellidoMaterno, e.nombres))) AS BROKERS
      FROM SOL_SEGURO_ENTIDAD e
     WHERE EXISTS (SELECT 1 FROM SOL_SEGURO_BROKERS_COMISIONES c WHERE c.broker = e.codigo AND c.ciaId = ciaId
                    AND (IFNULL(sucursal, '') = '' OR c.sucursal = sucursal))
       AND (soloActivos IS NULL OR soloActivos <> 'True' OR e.estado = 'A')
       AND (IFNULL(valor, '') IN ('', '%') OR CAST(e.codigo AS CHAR) = valor
            OR CONCAT_WS(' ', e.razonSocial, e.apellidoPaterno, e.apellidoMaterno, e.nombres) LIKE CONCAT('%', valor, '%'))
     ORDER BY BROKERS;
END $$

-- Cúmulo de los anexos vigentes a la fecha de corte, por póliza: la suma asegurada del afianzado (fianzas) o del
-- asegurado (otros ramos) y del broker dados, en los ramos de la lista (NULL, todos). En fianzas afianzado es el
-- afianzado y asegurado el asegurado; en los demás, el asegurado y el beneficiario.
DROP PROCEDURE IF EXISTS SOL_SEGURO_CUMULO_AFIANZADO_C $$
CREATE PROCEDURE SOL_SEGURO_CUMULO_AFIANZADO_C(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN fechaCorte DATE, IN codigoAfianzado INT,
    IN codigoBroker INT, IN ramos VARCHAR(1000))
BEGIN
    SELECT p.sucursal, p.ramo, MAX(m.seguri_descripcion) AS seguri_descripcion, MAX(r.titulo) AS descripcion, p.poliza,
           SUM(p.suma_asegurada) AS valorAsegurado, MAX(a.nombre) AS afianzado, MAX(b.nombre) AS asegurado,
           MIN(p.vigencia_desde) AS vigencia_desde, MAX(p.vigencia_hasta) AS vigencia_hasta,
           DATEDIFF(MAX(p.vigencia_hasta), fechaCorte) AS dias_restantes
      FROM SOL_SEGURO_POLIZAS p
      JOIN SOL_SEGURO_REF_RAMOS r ON r.id = p.ramo
      LEFT JOIN SEGURI_METODOTRABAJO m ON m.seguri_empresa = p.ciaId AND m.seguri_codigo = p.sucursal
      LEFT JOIN (SELECT e.codigo, COALESCE(NULLIF(TRIM(e.razonSocial), ''), TRIM(CONCAT_WS(' ', e.apellidoPaterno, e.apellidoMaterno, e.nombres))) AS nombre
                   FROM SOL_SEGURO_ENTIDAD e) a ON a.codigo = IF(r.grupo = 'FI', p.codigo_afianzado, p.codigo_asegurado)
      LEFT JOIN (SELECT e.codigo, COALESCE(NULLIF(TRIM(e.razonSocial), ''), TRIM(CONCAT_WS(' ', e.apellidoPaterno, e.apellidoMaterno, e.nombres))) AS nombre
                   FROM SOL_SEGURO_ENTIDAD e) b ON b.codigo = IF(r.grupo = 'FI', p.codigo_asegurado, p.codigo_beneficiario)
     WHERE p.ciaId = ciaId AND (sucursal IS NULL OR p.sucursal = sucursal) AND IFNULL(p.status, 'T') NOT IN ('T', 'A', 'L')
       AND fechaCorte BETWEEN DATE(p.vigencia_desde) AND DATE(p.vigencia_hasta) AND (ramos IS NULL OR FIND_IN_SET(p.ramo, ramos) > 0)
       AND (codigoAfianzado IS NULL OR IF(r.grupo = 'FI', p.codigo_afianzado, p.codigo_asegurado) = codigoAfianzado)
       AND (codigoBroker IS NULL OR EXISTS (SELECT 1 FROM SOL_SEGURO_POLIZAS_BROKER k WHERE k.ciaId = p.ciaId AND k.sucursal = p.sucursal
            AND k.ramo = p.ramo AND k.poliza = p.poliza AND k.anexo = p.anexo AND k.broker = codigoBroker))
     GROUP BY p.sucursal, p.ramo, p.poliza
     ORDER BY p.sucursal, p.ramo, p.poliza;
END $$

-- Cúmulo de incendio y terremoto a la fecha de corte, por póliza: el valor asegurado de los objetos (amparo T todos,
-- E edificios, C contenidos, vacío edificios y contenidos) ubicados en la locación (P Pichincha, G Guayas, R el resto;
-- T todo el país, en las ciudades de la lista) de los anexos vigentes del asegurado y broker dados.
DROP PROCEDURE IF EXISTS SOL_SEGURO_CUMULO_INCENDIO_C $$
CREATE PROCEDURE SOL_SEGURO_CUMULO_INCENDIO_C(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN fechaCorte DATE, IN codigoAsegurado INT,
    IN codigoBroker INT, IN ramos VARCHAR(1000), IN amparo VARCHAR(1), IN locacionGeografica VARCHAR(1), IN ciudades VARCHAR(4000))
BEGIN
    SELECT p.sucursal, p.ramo, MAX(m.seguri_descripcion) AS seguri_descripcion, MAX(r.titulo) AS descripcion, p.poliza,
           SUM(o.valorAsegurado) AS valorAsegurado, MAX(a.nombre) AS asegurado, MAX(b.nombre) AS beneficiario,
           MIN(p.vigencia_desde) AS vigencia_desde, MAX(p.vigencia_hasta) AS vigencia_hasta,
           DATEDIFF(MAX(p.vigencia_hasta), fechaCorte) AS dias_restantes
      FROM SOL_SEGURO_POLIZAS p
      JOIN SOL_SEGURO_REF_RAMOS r ON r.id = p.ramo
      JOIN SOL_SEGURO_ITEMS_OBJETOS o ON o.ciaId = p.ciaId AND o.sucursal = p.sucursal AND o.ramo = p.ramo AND o.poliza = p.poliza
       AND o.anexo = p.anexo
      LEFT JOIN SOL_SEGURO_REF_OBJETOS j ON j.id = o.objetoId
      LEFT JOIN SOL_SEGURO_ITEMS_UBICACIONES u ON u.ciaId = o.ciaId AND u.sucursal = o.sucursal AND u.ramo = o.ramo AND u.poliza = o.poliza
       AND u.anexo = o.anexo AND u.secuenciaItem = o.secuenciaItem
      LEFT JOIN SEGURI_METODOTRABAJO m ON m.seguri_empresa = p.ciaId AND m.seguri_codigo = p.sucursal
      LEFT JOIN (SELECT e.codigo, COALESCE(NULLIF(TRIM(e.razonSocial), ''), TRIM(CONCAT_WS(' ', e.apellidoPaterno, e.apellidoMaterno, e.nombres))) AS nombre
                   FROM SOL_SEGURO_ENTIDAD e) a ON a.codigo = p.codigo_asegurado
      LEFT JOIN (SELECT e.codigo, COALESCE(NULLIF(TRIM(e.razonSocial), ''), TRIM(CONCAT_WS(' ', e.apellidoPaterno, e.apellidoMaterno, e.nombres))) AS nombre
                   FROM SOL_SEGURO_ENTIDAD e) b ON b.codigo = p.codigo_beneficiario
     WHERE p.ciaId = ciaId AND (sucursal IS NULL OR p.sucursal = sucursal) AND IFNULL(p.status, 'T') NOT IN ('T', 'A', 'L')
       AND fechaCorte BETWEEN DATE(p.vigencia_desde) AND DATE(p.vigencia_hasta) AND (ramos IS NULL OR FIND_IN_SET(p.ramo, ramos) > 0)
       AND (codigoAsegurado IS NULL OR p.codigo_asegurado = codigoAsegurado)
       AND (codigoBroker IS NULL OR EXISTS (SELECT 1 FROM SOL_SEGURO_POLIZAS_BROKER k WHERE k.ciaId = p.ciaId AND k.sucursal = p.sucursal
            AND k.ramo = p.ramo AND k.poliza = p.poliza AND k.anexo = p.anexo AND k.broker = codigoBroker))
       AND (IFNULL(amparo, 'T') = 'T' OR (amparo IN ('', 'E') AND j.titulo LIKE 'EDIFICIO%') OR (amparo IN ('', 'C') AND j.titulo LIKE 'CONTENIDO%'))
       AND (IFNULL(locacionGeografica, '') = '' OR (locacionGeografica = 'P' AND u.provincia = 17) OR (locacionGeografica = 'G' AND u.provincia = 9)
            OR (locacionGeografica = 'R' AND u.provincia NOT IN (9, 17))
            OR (locacionGeografica = 'T' AND (IFNULL(ciudades, '') = '' OR FIND_IN_SET(u.ciudad, ciudades) > 0)))
     GROUP BY p.sucursal, p.ramo, p.poliza
     ORDER BY p.sucursal, p.ramo, p.poliza;
END $$

DELIMITER ;
