-- Procedimientos de Movimientos (src/MenuMovimientos): recuotificación, liberación, eliminación, anulación, cambio de
-- fecha y textos de pólizas emitidas, adjuntos, listados de asegurados de AP, facturación con su asiento, liquidación de
-- pólizas flotantes y contragarantías.
DELIMITER $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REF_TIPODOCUMENTO_EMISION_C $$
CREATE PROCEDURE SOL_SEGURO_REF_TIPODOCUMENTO_EMISION_C(IN id INT)
BEGIN
    SELECT t.id, t.titulo FROM SOL_SEGURO_REF_TIPODOCUMENTO_EMISION t WHERE id IS NULL OR t.id = id ORDER BY t.id;
END $$

-- Ramos de la compañía y sucursal en el estado dado (NULL: todos).
DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_DETALLE_C $$
CREATE PROCEDURE SOL_SEGURO_RAMOS_DETALLE_C(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN estado CHAR(1))
BEGIN
    SELECT f.id, f.titulo, f.grupo, r.estado FROM SOL_SEGURO_RAMOS r JOIN SOL_SEGURO_REF_RAMOS f ON f.id = r.id
     WHERE r.ciaId = ciaId AND r.sucursal = sucursal AND (estado IS NULL OR r.estado = estado) ORDER BY f.titulo;
END $$

-- Recuotificación: 0 el anexo, 1 su plan de pagos, 2 las cuotas del plan.
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_C_PLAN_DE_PAGOS $$
CREATE PROCEDURE SOL_SEGURO_POLIZAS_C_PLAN_DE_PAGOS(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramo INT, IN poliza INT, IN anexo VARCHAR(10))
BEGIN
    DECLARE vAnexo INT DEFAULT CAST(anexo AS SIGNED);
    DECLARE vPlan BIGINT;
    SELECT p.planDePagosId INTO vPlan FROM SOL_SEGURO_POLIZAS p
     WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND p.ramo = ramo AND p.poliza = poliza AND p.anexo = anexo;
    -- tipo_documento_comercial con el relleno de un CHAR(2): 'F ' o 'NC'.
    SELECT p.planDePagosId, p.ciaId, p.sucursal, p.ramo, p.poliza, vAnexo AS anexo, p.forma_pago,
           CONCAT('SUCURSAL ', p.sucursal) AS nombre_sucursal, r.titulo AS nombre_ramo, t.titulo AS nombre_documento,
           p.fecha_emision, p.vigencia_desde, p.vigencia_hasta, RPAD(p.tipo_documento_comercial, 2, ' ') AS tipo_documento_comercial,
           p.numero_documento_comercial, p.prima_neta, p.cargos_financiacion, p.total
      FROM SOL_SEGURO_POLIZAS p
      LEFT JOIN SOL_SEGURO_REF_RAMOS r ON r.id = p.ramo
      LEFT JOIN SOL_SEGURO_REF_TIPODOCUMENTO_EMISION t ON t.id = p.tipo_documento
     WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND p.ramo = ramo AND p.poliza = poliza AND p.anexo = anexo;
    SELECT pp.id, pp.forma, pp.fechaInicial, pp.frecuencia, pp.diasPrimerPago, pp.numeroPagos, pp.cuotaInicial
      FROM SOL_SEGURO_PLAN_PAGOS pp WHERE pp.id = vPlan;
    SELECT d.planDePagosId, d.id, d.fecha, d.valor FROM SOL_SEGURO_PLAN_PAGOS_DETALLE d WHERE d.planDePagosId = vPlan ORDER BY d.id;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_PLAN_PAGOS_M_POLIZA $$
CREATE PROCEDURE SOL_SEGURO_PLAN_PAGOS_M_POLIZA(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramo INT, IN poliza INT, IN anexo VARCHAR(10),
    IN forma_pago VARCHAR(5))
BEGIN
    UPDATE SOL_SEGURO_POLIZAS p SET p.forma_pago = forma_pago
     WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND p.ramo = ramo AND p.poliza = poliza AND p.anexo = anexo;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_PLAN_PAGOS_M $$
CREATE PROCEDURE SOL_SEGURO_PLAN_PAGOS_M(IN id BIGINT, IN forma VARCHAR(5), IN fechaInicial DATETIME, IN frecuencia INT,
    IN diasPrimerPago INT, IN numeroPagos INT, IN cuotaInicial DECIMAL(18,2))
BEGIN
    UPDATE SOL_SEGURO_PLAN_PAGOS pp
       SET pp.forma = forma, pp.fechaInicial = fechaInicial, pp.frecuencia = frecuencia, pp.diasPrimerPago = diasPrimerPago,
           pp.numeroPagos = numeroPagos, pp.cuotaInicial = cuotaInicial
     WHERE pp.id = id;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_PLAN_PAGOS_E_DETALLE $$
CREATE PROCEDURE SOL_SEGURO_PLAN_PAGOS_E_DETALLE(IN id BIGINT)
BEGIN
    DELETE FROM SOL_SEGURO_PLAN_PAGOS_DETALLE WHERE planDePagosId = id;
END $$

-- Una cuota del plan; la clave del anexo se toma del plan.
DROP PROCEDURE IF EXISTS SOL_SEGURO_PLAN_PAGOS_DETALLE_A $$
CREATE PROCEDURE SOL_SEGURO_PLAN_PAGOS_DETALLE_A(IN planDePagosId BIGINT, IN id INT, IN fecha DATETIME, IN valor DECIMAL(18,2))
BEGIN
    INSERT INTO SOL_SEGURO_PLAN_PAGOS_DETALLE (ciaId, sucursal, ramo, poliza, anexo, planDePagosId, id, fecha, valor)
    SELECT pp.ciaId, pp.sucursal, pp.ramo, pp.poliza, pp.anexo, planDePagosId, id, fecha, valor
      FROM SOL_SEGURO_PLAN_PAGOS pp WHERE pp.id = planDePagosId;
END $$

-- Vuelve a generar las cuotas del documento por cobrar del anexo (si está facturado) desde su plan de pagos.
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZA_GENERAR_MOV_AUXILIARES $$
CREATE PROCEDURE SOL_SEGURO_POLIZA_GENERAR_MOV_AUXILIARES(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramo INT, IN poliza INT,
    IN anexo VARCHAR(10))
BEGIN
    DECLARE vMov INT;
    DECLARE vPlan BIGINT;
    SELECT m.MOV_ID, p.planDePagosId INTO vMov, vPlan FROM SOL_SEGURO_POLIZAS p JOIN SOL_CXC_MOV m ON m.MOV_CODDOCGEN = p.codigo_poliza
     WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND p.ramo = ramo AND p.poliza = poliza AND p.anexo = anexo LIMIT 1;
    IF vMov IS NOT NULL THEN
        DELETE FROM SOL_CXC_MOV_AUXILIARES WHERE MOV_ID = vMov;
        INSERT INTO SOL_CXC_MOV_AUXILIARES (MOV_ID, MOV_DOC_SEC, MOV_VENCE, MOV_VALOR)
        SELECT vMov, d.id, d.fecha, ABS(d.valor) FROM SOL_SEGURO_PLAN_PAGOS_DETALLE d WHERE d.planDePagosId = vPlan;
    END IF;
END $$

-- tipo 'C': el anexo con su estado (I impaga, P pagada, L liberada); tipo 'M': le pone el estado y el comentario
-- (L liberada, con status L; P reactivada, que vuelve a status E).
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_LIQUIDAR_AME $$
CREATE PROCEDURE SOL_SEGURO_POLIZAS_LIQUIDAR_AME(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramo INT, IN poliza INT, IN anexo VARCHAR(10),
    IN comentario VARCHAR(1000), IN estado CHAR(1), IN tipo CHAR(1))
BEGIN
    IF tipo = 'M' THEN
        UPDATE SOL_SEGURO_POLIZAS p SET p.estado = estado, p.status = IF(estado = 'L', 'L', 'E'), p.comentario = comentario
         WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND p.ramo = ramo AND p.poliza = poliza AND p.anexo = anexo;
    ELSE
        SELECT p.poliza AS Poliza, p.anexo AS Anexo, p.anexo_referencia AS `Anexo Referencia`, r.titulo AS `Ramo Des`, p.ramo AS Ramo,
               t.titulo AS `Tipo Documento`, p.tipo_documento, p.fecha_emision AS `Fecha Emision`, p.vigencia_desde AS `Vigencia Desde`,
               p.vigencia_hasta AS `Vigencia Hasta`, SOL_SEGURO_REPORTE_NOMBRE(p.codigo_asegurado) AS Asegurado,
               p.suma_asegurada AS `Suma Asegurada`, p.prima_neta AS `Prima Neta`, p.total AS Total, p.codigo_poliza, p.estado AS Estado
          FROM SOL_SEGURO_POLIZAS p
          LEFT JOIN SOL_SEGURO_REF_RAMOS r ON r.id = p.ramo
          LEFT JOIN SOL_SEGURO_REF_TIPODOCUMENTO_EMISION t ON t.id = p.tipo_documento
         WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND p.ramo = ramo AND p.poliza = poliza AND p.anexo = anexo;
    END IF;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_LIBERADAS_A $$
CREATE PROCEDURE SOL_SEGURO_POLIZAS_LIBERADAS_A(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramo INT, IN poliza INT, IN estado VARCHAR(10),
    IN fecha_proceso DATETIME)
BEGIN
    INSERT INTO SOL_SEGURO_POLIZAS_LIBERADAS (ciaId, sucursal, ramo, poliza, estado, fecha_proceso, DATE_INSERTA)
    VALUES (ciaId, sucursal, ramo, poliza, estado, IFNULL(fecha_proceso, NOW()), NOW());
END $$

-- Guarda un archivo digital (modulo 'EMI': Archivos_EMI) de un documento (doc: tipo, cod: codigo_poliza): id 0 lo agrega,
-- otro id lo reemplaza. La extensión se guarda sin punto.
DROP PROCEDURE IF EXISTS InsertaDocumentosAdjuntos $$
CREATE PROCEDURE InsertaDocumentosAdjuntos(IN id INT, IN cia VARCHAR(5), IN suc BIGINT, IN doc VARCHAR(5), IN cod VARCHAR(30),
    IN nombre VARCHAR(250), IN extension VARCHAR(10), IN archivo LONGBLOB, IN modulo VARCHAR(5), IN accion CHAR(1))
BEGIN
    IF IFNULL(id, 0) = 0 THEN
        INSERT INTO archivo_digital.Archivos_EMI (cia, suc, tipo, poliza, nombre, extension, archivo, DATE_INSERTA)
        VALUES (cia, suc, doc, cod, nombre, TRIM(LEADING '.' FROM extension), archivo, NOW());
    ELSE
        UPDATE archivo_digital.Archivos_EMI a
           SET a.cia = cia, a.suc = suc, a.tipo = doc, a.poliza = cod, a.nombre = nombre, a.extension = TRIM(LEADING '.' FROM extension),
               a.archivo = archivo, a.DATE_MODIFICA = NOW()
         WHERE a.id = id;
    END IF;
END $$

-- Eliminación de un anexo en pasos: 0 los asientos que se borrarán (ASI_COD), 1 sus asientos, movimientos por cobrar o
-- por pagar y factura, 2 el anexo con todas sus tablas. Devuelve 'OK' o el error.
DROP PROCEDURE IF EXISTS SOL_SEGURO_ELIMINAR_POLIZAS_SCRIPT $$
CREATE PROCEDURE SOL_SEGURO_ELIMINAR_POLIZAS_SCRIPT(IN sucursal BIGINT, IN ramo INT, IN poliza INT, IN anexo VARCHAR(10), IN paso INT)
BEGIN
    DECLARE vCia VARCHAR(5);
    DECLARE vCodigo VARCHAR(30);
    DECLARE EXIT HANDLER FOR SQLEXCEPTION
    BEGIN
        ROLLBACK;
        GET DIAGNOSTICS CONDITION 1 @mensaje = MESSAGE_TEXT;
        SELECT CONCAT('Error: ', @mensaje) AS resultado;
    END;
    SELECT p.ciaId, p.codigo_poliza INTO vCia, vCodigo FROM SOL_SEGURO_POLIZAS p
     WHERE p.sucursal = sucursal AND p.ramo = ramo AND p.poliza = poliza AND p.anexo = anexo LIMIT 1;
    IF paso = 0 THEN
        SELECT a.ASI_COD FROM SOL_CON_ASIENTOS a WHERE a.ASI_DOCUMENTO = vCodigo ORDER BY a.ASI_COD;
    ELSEIF vCia IS NULL THEN
        SELECT 'No existe el documento indicado' AS resultado;
    ELSE
        START TRANSACTION;
        IF paso = 1 THEN
            DELETE FROM SOL_CON_ASIENTOS WHERE ASI_DOCUMENTO = vCodigo;
            DELETE g FROM SOL_CXC_PAGOS g JOIN SOL_CXC_MOV m ON m.MOV_ID = g.MOV_ID WHERE m.MOV_CODDOCGEN = vCodigo;
            DELETE FROM SOL_CXC_MOV WHERE MOV_CODDOCGEN = vCodigo;
            DELETE g FROM SOL_CXP_PAGOS g JOIN SOL_CXP_MOV m ON m.MOV_ID = g.MOV_ID WHERE m.MOV_CODDOCGEN = vCodigo;
            DELETE FROM SOL_CXP_MOV WHERE MOV_CODDOCGEN = vCodigo;
            DELETE f FROM SOL_SEGURO_FACTURAS f
             WHERE f.ciaId = vCia AND f.sucursal = sucursal AND f.ramo = ramo AND f.poliza = poliza AND f.anexo = anexo;
        ELSE
            CALL SOL_SEGURO_POLIZAS_E(vCia, sucursal, ramo, poliza, anexo);
            DELETE a FROM SOL_SEGURO_POLIZAS_ANULACIONES a
             WHERE a.ciaId = vCia AND a.sucursal = sucursal AND a.ramo = ramo AND a.poliza = poliza AND a.anexo = anexo;
        END IF;
        COMMIT;
        SELECT 'OK' AS resultado;
    END IF;
END $$

-- Anula un endoso: le pone el status (A) y guarda el motivo. Devuelve 'OK' o el error.
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZA_ANULAR $$
CREATE PROCEDURE SOL_SEGURO_POLIZA_ANULAR(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramo INT, IN poliza INT, IN anexo VARCHAR(10),
    IN status VARCHAR(2), IN motivo VARCHAR(1000))
BEGIN
    UPDATE SOL_SEGURO_POLIZAS p SET p.status = status
     WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND p.ramo = ramo AND p.poliza = poliza AND p.anexo = anexo;
    IF ROW_COUNT() = 0 THEN
        SELECT 'No existe el documento indicado' AS resultado;
    ELSE
        INSERT INTO SOL_SEGURO_POLIZAS_ANULACIONES (ciaId, sucursal, ramo, poliza, anexo, motivo, DATE_INSERTA)
        VALUES (ciaId, sucursal, ramo, poliza, anexo, motivo, NOW())
        ON DUPLICATE KEY UPDATE motivo = VALUES(motivo), DATE_INSERTA = NOW();
        SELECT 'OK' AS resultado;
    END IF;
END $$

-- Cambia la fecha de emisión del anexo y la de sus asientos contables. Devuelve 'OK' o el error.
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZA_ACT_FECHA_EMISION $$
CREATE PROCEDURE SOL_SEGURO_POLIZA_ACT_FECHA_EMISION(IN sucursal BIGINT, IN ramo INT, IN poliza INT, IN anexo VARCHAR(10),
    IN fechaEmision DATETIME)
BEGIN
    DECLARE vCia VARCHAR(5);
    DECLARE vCodigo VARCHAR(30);
    SELECT p.ciaId, p.codigo_poliza INTO vCia, vCodigo FROM SOL_SEGURO_POLIZAS p
     WHERE p.sucursal = sucursal AND p.ramo = ramo AND p.poliza = poliza AND p.anexo = anexo LIMIT 1;
    IF vCia IS NULL OR fechaEmision IS NULL THEN
        SELECT 'No existe el documento indicado' AS resultado;
    ELSE
        UPDATE SOL_SEGURO_POLIZAS p SET p.fecha_emision = fechaEmision
         WHERE p.ciaId = vCia AND p.sucursal = sucursal AND p.ramo = ramo AND p.poliza = poliza AND p.anexo = anexo;
        UPDATE SOL_CON_ASIENTOS a SET a.ASI_FECHA = fechaEmision WHERE a.ASI_DOCUMENTO = vCodigo;
        SELECT 'OK' AS resultado;
    END IF;
END $$

-- Textos del anexo; riesgoAsegurado NULL deja el guardado.
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZA_TEXTOS_M $$
CREATE PROCEDURE SOL_SEGURO_POLIZA_TEXTOS_M(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramo INT, IN poliza INT, IN anexo VARCHAR(10),
    IN riesgoAsegurado LONGTEXT, IN texto1 LONGTEXT, IN texto2 LONGTEXT, IN texto3 LONGTEXT, IN texto4 LONGTEXT, IN texto5 LONGTEXT,
    IN texto6 LONGTEXT, IN texto7 LONGTEXT)
BEGIN
    INSERT INTO SOL_SEGURO_POLIZAS_TEXTOS (ciaId, sucursal, ramo, poliza, anexo, riesgoAsegurado, texto1, texto2, texto3, texto4, texto5,
        texto6, texto7, DATE_INSERTA)
    VALUES (ciaId, sucursal, ramo, poliza, anexo, riesgoAsegurado, texto1, texto2, texto3, texto4, texto5, texto6, texto7, NOW())
    ON DUPLICATE KEY UPDATE riesgoAsegurado = IFNULL(VALUES(riesgoAsegurado), riesgoAsegurado), texto1 = VALUES(texto1),
        texto2 = VALUES(texto2), texto3 = VALUES(texto3), texto4 = VALUES(texto4), texto5 = VALUES(texto5), texto6 = VALUES(texto6),
        texto7 = VALUES(texto7), DATE_MODIFICA = NOW();
END $$

-- Búsqueda de anexos; NULL = sin filtro. vencida/vigente: 1 solo las vencidas/vigentes hoy; asegurado, afianzado,
-- beneficiario: códigos de entidad; conFacultativo/conReaseguro: 1 solo con facultativo/reaseguro; paginada.
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_CA_NEW $$
CREATE PROCEDURE SOL_SEGURO_POLIZAS_CA_NEW(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramo INT, IN poliza INT, IN anexo VARCHAR(10),
    IN emisionInicio DATETIME, IN emisionFinal DATETIME, IN vencida TINYINT(1), IN vigente TINYINT(1), IN asegurado INT, IN afianzado INT,
    IN beneficiario INT, IN tipoDocumento INT, IN estado CHAR(1), IN tipoEmision VARCHAR(5), IN conFacultativo TINYINT(1),
    IN conReaseguro TINYINT(1), IN numeroRegistros INT, IN numeroPagina INT, IN documentoComercial VARCHAR(30), IN opcion1 VARCHAR(50),
    IN opcion2 VARCHAR(50), IN opcion3 VARCHAR(50), IN opcion4 VARCHAR(50), IN opcion5 VARCHAR(50), IN opcion6 VARCHAR(50),
    IN opcion7 VARCHAR(50))
BEGIN
    DECLARE vFilas INT DEFAULT IFNULL(numeroRegistros, 100);
    DECLARE vDesde INT DEFAULT (GREATEST(IFNULL(numeroPagina, 1), 1) - 1) * IFNULL(numeroRegistros, 100);
    SELECT p.ramo AS ramoId, r.titulo AS ramo, p.poliza, p.anexo, t.titulo AS documento, p.fecha_emision AS `Fecha Emision`,
           p.vigencia_desde AS `Vigencia Desde`, p.vigencia_hasta AS `Vigencia Hasta`, SOL_SEGURO_REPORTE_NOMBRE(p.codigo_asegurado) AS Asegurado,
           p.codigo_poliza, p.numero_documento_comercial AS `Documento Comercial`
      FROM SOL_SEGURO_POLIZAS p
      LEFT JOIN SOL_SEGURO_REF_RAMOS r ON r.id = p.ramo
      LEFT JOIN SOL_SEGURO_REF_TIPODOCUMENTO_EMISION t ON t.id = p.tipo_documento
     WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND (ramo IS NULL OR p.ramo = ramo) AND (poliza IS NULL OR p.poliza = poliza)
       AND (anexo IS NULL OR p.anexo = anexo) AND (emisionInicio IS NULL OR p.fecha_emision >= emisionInicio)
       AND (emisionFinal IS NULL OR p.fecha_emision <= emisionFinal)
       AND (IFNULL(vencida, 0) = 0 OR p.vigencia_hasta < CURDATE())
       AND (IFNULL(vigente, 0) = 0 OR CURDATE() BETWEEN DATE(p.vigencia_desde) AND DATE(p.vigencia_hasta))
       AND (asegurado IS NULL OR p.codigo_asegurado = asegurado) AND (afianzado IS NULL OR p.codigo_afianzado = afianzado)
       AND (beneficiario IS NULL OR p.codigo_beneficiario = beneficiario) AND (tipoDocumento IS NULL OR p.tipo_documento = tipoDocumento)
       AND (estado IS NULL OR p.estado = estado) AND (documentoComercial IS NULL OR p.numero_documento_comercial = documentoComercial)
       AND (IFNULL(conFacultativo, 0) = 0 OR EXISTS (SELECT 1 FROM SOL_SEGURO_POLIZAS_FACULTATIVO x WHERE x.ciaId = p.ciaId
            AND x.sucursal = p.sucursal AND x.ramo = p.ramo AND x.poliza = p.poliza AND x.anexo = p.anexo))
       AND (IFNULL(conReaseguro, 0) = 0 OR EXISTS (SELECT 1 FROM SOL_SEGURO_POLIZAS_REASEGUROS x WHERE x.ciaId = p.ciaId
            AND x.sucursal = p.sucursal AND x.ramo = p.ramo AND x.poliza = p.poliza AND x.anexo = p.anexo))
       AND IFNULL(p.status, 'T') NOT IN ('T', 'A')
     ORDER BY p.fecha_emision DESC, p.poliza, CAST(p.anexo AS SIGNED)
     LIMIT vDesde, vFilas;
END $$

-- Asegurados del anexo de una póliza de accidentes personales.
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_ASEGURADOS_AP $$
CREATE PROCEDURE SOL_SEGURO_POLIZAS_ASEGURADOS_AP(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN poliza INT, IN ramo INT, IN anexo VARCHAR(10))
BEGIN
    SELECT a.secuencia, a.idAsegurado, a.apellidosAsegurado, a.nombresAsegurado, a.fechaNacimiento, a.cargo, a.secuenciaItem
      FROM SOL_SEGURO_ITEMS_VIDA_ASEGURADOS a
     WHERE a.ciaId = ciaId AND a.sucursal = sucursal AND a.ramo = ramo AND a.poliza = poliza AND a.anexo = anexo
     ORDER BY a.secuencia;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_ASEGURADOS_AP_ACTUALIZA $$
CREATE PROCEDURE SOL_SEGURO_POLIZAS_ASEGURADOS_AP_ACTUALIZA(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN poliza INT, IN ramo INT,
    IN secuencia INT, IN apellidos VARCHAR(250), IN nombres VARCHAR(250), IN fechaNacimiento DATETIME, IN cargo VARCHAR(250),
    IN identificacion VARCHAR(20), IN anexo VARCHAR(10))
BEGIN
    UPDATE SOL_SEGURO_ITEMS_VIDA_ASEGURADOS a
       SET a.apellidosAsegurado = apellidos, a.nombresAsegurado = nombres, a.fechaNacimiento = fechaNacimiento, a.cargo = cargo,
           a.idAsegurado = identificacion
     WHERE a.ciaId = ciaId AND a.sucursal = sucursal AND a.ramo = ramo AND a.poliza = poliza AND a.anexo = anexo AND a.secuencia = secuencia;
END $$

-- Columnas que debe traer un archivo de carga: filtro <t><r ramo='6' tipo='ASEGURADO'></r></t>; soloActivos 'S'.
DROP PROCEDURE IF EXISTS SOL_PARAMETROS_CARGA_ARCHIVOS_CM $$
CREATE PROCEDURE SOL_PARAMETROS_CARGA_ARCHIVOS_CM(IN empresa VARCHAR(5), IN codigo INT, IN filtro LONGTEXT, IN soloActivos CHAR(1))
BEGIN
    SELECT c.campo, c.orden FROM SOL_PARAMETROS_CARGA_ARCHIVOS c
     WHERE c.ramo = ExtractValue(filtro, '/t/r/@ramo') AND c.tipo = ExtractValue(filtro, '/t/r/@tipo')
       AND (IFNULL(soloActivos, 'N') <> 'S' OR c.estado = 'A')
     ORDER BY c.orden;
END $$

-- Anexos por facturar (o ya facturados, con su Documento Comercial) de la póliza; estados: 1 temporales, 2 impagos,
-- 4 pagados, sumados.
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_FACTURAR_BUSCAR $$
CREATE PROCEDURE SOL_SEGURO_POLIZAS_FACTURAR_BUSCAR(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramo INT, IN poliza INT, IN anexo VARCHAR(10),
    IN estados INT)
BEGIN
    SELECT p.sucursal AS sucursalId, p.ramo AS ramoId, p.tipo_documento, p.poliza, p.anexo, CONCAT('SUCURSAL ', p.sucursal) AS sucursal_descripcion,
           r.titulo AS ramo_descripcion, p.fecha_emision, p.vigencia_desde, p.vigencia_hasta,
           p.numero_documento_comercial AS `Documento Comercial`
      FROM SOL_SEGURO_POLIZAS p LEFT JOIN SOL_SEGURO_REF_RAMOS r ON r.id = p.ramo
     WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND p.ramo = ramo AND p.poliza = poliza AND (anexo IS NULL OR p.anexo = anexo)
       AND (IFNULL(estados, 7) & IF(IFNULL(p.status, 'T') = 'T', 1, IF(p.estado = 'P', 4, IF(p.estado = 'I', 2, 0)))) > 0
     ORDER BY CAST(p.anexo AS SIGNED);
END $$

-- Factura (o nota de crédito si el anexo es negativo) un anexo emitido: le da número 001-001-000000001 (establecimiento =
-- sucursal), su documento por cobrar (o por pagar) con las cuotas del plan, y los asientos de producción, comisión del
-- broker y reaseguro cedido, fechados en la emisión del anexo. Devuelve el comprobante o una tabla con el mensaje.
DROP PROCEDURE IF EXISTS SOL_SEGURO_ASIENTO_POLIZA $$
CREATE PROCEDURE SOL_SEGURO_ASIENTO_POLIZA(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramo INT, IN poliza INT, IN anexo VARCHAR(10),
    IN origen CHAR(1), IN fechaFactura DATETIME)
BEGIN
    DECLARE vCodigo, vNumero VARCHAR(30);
    DECLARE vSigno, vProd, vBroker, vReas, vMov INT;
    DECLARE vTipo VARCHAR(2);
    DECLARE vFecha DATETIME;
    DECLARE vPlan BIGINT;
    DECLARE vStatus, vFactura VARCHAR(30);
    DECLARE vPrima, vSib, vSsc, vDerecho, vIva, vOtros, vFinan, vComision, vCedida DECIMAL(18,2);
    DECLARE EXIT HANDLER FOR SQLEXCEPTION
    BEGIN
        ROLLBACK;
        GET DIAGNOSTICS CONDITION 1 @mensaje = MESSAGE_TEXT;
        SELECT CONCAT('Error: ', @mensaje) AS mensaje;
    END;
    SELECT p.codigo_poliza, p.signo, p.fecha_emision, p.planDePagosId, IFNULL(p.status, 'T'), p.numero_documento_comercial,
           ABS(IFNULL(p.prima_neta, 0)), ABS(IFNULL(p.superintendencia_bancos, 0)), ABS(IFNULL(p.seguro_social_campesino, 0)),
           ABS(IFNULL(p.derecho_de_emision, 0)), ABS(IFNULL(p.iva, 0)), ABS(IFNULL(p.otros_servicios, 0) + IFNULL(p.otros_servicios_IVA, 0)),
           ABS(IFNULL(p.cargos_financiacion, 0))
      INTO vCodigo, vSigno, vFecha, vPlan, vStatus, vFactura, vPrima, vSib, vSsc, vDerecho, vIva, vOtros, vFinan
      FROM SOL_SEGURO_POLIZAS p
     WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND p.ramo = ramo AND p.poliza = poliza AND p.anexo = anexo;
    IF vCodigo IS NULL THEN
        SELECT 'No existe el documento indicado' AS mensaje;
    ELSEIF vStatus IN ('T', 'A') THEN
        SELECT 'La póliza no se encuentra emitida' AS mensaje;
    ELSEIF IFNULL(vFactura, '') <> '' THEN
        SELECT 'El registro seleccionado ya posee un numero de factura/nota de credito' AS mensaje;
    ELSE
        START TRANSACTION;
        SET vTipo = IF(vSigno < 0, 'NC', 'F'), vFecha = IFNULL(vFecha, fechaFactura);
        SET vNumero = CONCAT(LPAD(sucursal, 3, '0'), '-001-');
        SELECT CONCAT(vNumero, LPAD(IFNULL(MAX(CAST(SUBSTRING(f.numero, 9) AS UNSIGNED)), 0) + 1, 9, '0')) INTO vNumero
          FROM SOL_SEGURO_FACTURAS f WHERE f.numero LIKE CONCAT(vNumero, '%') FOR UPDATE;
        INSERT INTO SOL_SEGURO_FACTURAS (numero, tipo_comprobante, fecha_factura, ciaId, sucursal, ramo, poliza, anexo)
        VALUES (vNumero, vTipo, fechaFactura, ciaId, sucursal, ramo, poliza, anexo);
        -- Producción: primas por cobrar contra prima, contribuciones, derecho, IVA, otros servicios y financiamiento (al revés en
        -- la nota de crédito).
        INSERT INTO SOL_CON_ASIENTOS (ASI_EMPRESA, ASI_SUCURSAL, ASI_FECHA, ASI_TIPO, ASI_DOCUMENTO, ASI_CONCEPTO, DATE_INSERTA)
        VALUES (ciaId, sucursal, vFecha, 'PRO', vCodigo, CONCAT('PRODUCCION ', vTipo, ' ', vNumero), NOW());
        SET vProd = LAST_INSERT_ID();
        INSERT INTO SOL_CON_ASIENTOS_DETALLE (ASI_COD, DET_SEC, DET_CUENTA, DET_DESCRIPCION, DET_DEBE, DET_HABER)
        SELECT vProd, l.sec, l.cuenta, l.descripcion, IF((l.sec = 1) = (vSigno > 0), l.valor, 0), IF((l.sec = 1) = (vSigno > 0), 0, l.valor)
          FROM (SELECT 1 AS sec, '1.1.02.01' AS cuenta, 'PRIMAS POR COBRAR' AS descripcion, vPrima + vSib + vSsc + vDerecho + vIva + vOtros + vFinan AS valor
                UNION ALL SELECT 2, '4.1.01.01', 'PRIMAS EMITIDAS', vPrima
                UNION ALL SELECT 3, '2.1.05.01', 'CONTRIBUCION SUPERINTENDENCIA DE BANCOS', vSib
                UNION ALL SELECT 4, '2.1.05.02', 'SEGURO SOCIAL CAMPESINO', vSsc
                UNION ALL SELECT 5, '4.1.02.01', 'DERECHOS DE EMISION', vDerecho
                UNION ALL SELECT 6, '2.1.06.01', 'IVA POR PAGAR', vIva
                UNION ALL SELECT 7, '4.1.03.01', 'OTROS SERVICIOS', vOtros
                UNION ALL SELECT 8, '4.1.04.01', 'INTERESES POR FINANCIAMIENTO', vFinan) l
         WHERE l.valor <> 0;
        SELECT ABS(SUM(IFNULL(b.comision1, 0) + IFNULL(b.comision2, 0))) INTO vComision FROM SOL_SEGURO_POLIZAS_BROKER b
         WHERE b.ciaId = ciaId AND b.sucursal = sucursal AND b.ramo = ramo AND b.poliza = poliza AND b.anexo = anexo;
        IF IFNULL(vComision, 0) <> 0 THEN
            INSERT INTO SOL_CON_ASIENTOS (ASI_EMPRESA, ASI_SUCURSAL, ASI_FECHA, ASI_TIPO, ASI_DOCUMENTO, ASI_CONCEPTO, DATE_INSERTA)
            VALUES (ciaId, sucursal, vFecha, 'BRO', vCodigo, CONCAT('COMISION BROKER ', vNumero), NOW());
            SET vBroker = LAST_INSERT_ID();
            INSERT INTO SOL_CON_ASIENTOS_DETALLE (ASI_COD, DET_SEC, DET_CUENTA, DET_DESCRIPCION, DET_DEBE, DET_HABER) VALUES
                (vBroker, 1, '5.1.01.01', 'COMISIONES PAGADAS', IF(vSigno > 0, vComision, 0), IF(vSigno > 0, 0, vComision)),
                (vBroker, 2, '2.1.07.01', 'COMISIONES POR PAGAR', IF(vSigno > 0, 0, vComision), IF(vSigno > 0, vComision, 0));
        END IF;
        SELECT ABS(SUM(IFNULL(x.valor_prima_neta, 0))) INTO vCedida FROM SOL_SEGURO_POLIZAS_REASEGUROS x
         WHERE x.ciaId = ciaId AND x.sucursal = sucursal AND x.ramo = ramo AND x.poliza = poliza AND x.anexo = anexo;
        IF IFNULL(vCedida, 0) <> 0 THEN
            INSERT INTO SOL_CON_ASIENTOS (ASI_EMPRESA, ASI_SUCURSAL, ASI_FECHA, ASI_TIPO, ASI_DOCUMENTO, ASI_CONCEPTO, DATE_INSERTA)
            VALUES (ciaId, sucursal, vFecha, 'REA', vCodigo, CONCAT('REASEGURO CEDIDO ', vNumero), NOW());
            SET vReas = LAST_INSERT_ID();
            INSERT INTO SOL_CON_ASIENTOS_DETALLE (ASI_COD, DET_SEC, DET_CUENTA, DET_DESCRIPCION, DET_DEBE, DET_HABER) VALUES
                (vReas, 1, '5.1.02.01', 'PRIMAS CEDIDAS', IF(vSigno > 0, vCedida, 0), IF(vSigno > 0, 0, vCedida)),
                (vReas, 2, '2.1.08.01', 'REASEGURADORES POR PAGAR', IF(vSigno > 0, 0, vCedida), IF(vSigno > 0, vCedida, 0));
        END IF;
        -- El documento por cobrar (con sus cuotas) o, en la nota de crédito, por pagar al cliente.
        IF vSigno > 0 THEN
            INSERT INTO SOL_CXC_MOV (MOV_CODDOCGEN, MOV_FECHA, MOV_VALOR)
            VALUES (vCodigo, fechaFactura, vPrima + vSib + vSsc + vDerecho + vIva + vOtros + vFinan);
            SET vMov = LAST_INSERT_ID();
            INSERT INTO SOL_CXC_MOV_AUXILIARES (MOV_ID, MOV_DOC_SEC, MOV_VENCE, MOV_VALOR)
            SELECT vMov, d.id, d.fecha, ABS(d.valor) FROM SOL_SEGURO_PLAN_PAGOS_DETALLE d WHERE d.planDePagosId = vPlan;
        ELSE
            INSERT INTO SOL_CXP_MOV (MOV_CODDOCGEN, MOV_FECHA, MOV_VALOR)
            VALUES (vCodigo, fechaFactura, vPrima + vSib + vSsc + vDerecho + vIva + vOtros + vFinan);
        END IF;
        UPDATE SOL_SEGURO_POLIZAS p SET p.numero_documento_comercial = vNumero, p.tipo_documento_comercial = vTipo, p.codigo_asiento = vProd
         WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND p.ramo = ramo AND p.poliza = poliza AND p.anexo = anexo;
        COMMIT;
        SELECT vNumero AS numero_comprobante, vTipo AS tipo_comprobante, fechaFactura AS fecha_factura, vProd AS asiento_produccion,
               vBroker AS asiento_broker, vReas AS asiento_reaseguro;
    END IF;
END $$

-- Anexos de pólizas flotantes (con la cláusula flotante, parámetro general 22) del ramo; estados como en FACTURAR_BUSCAR.
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_BUSCAR_FLOTANTE_C $$
CREATE PROCEDURE SOL_SEGURO_POLIZAS_BUSCAR_FLOTANTE_C(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramo INT, IN poliza INT, IN anexo VARCHAR(10),
    IN estados INT)
BEGIN
    DECLARE vClausula INT;
    SELECT CAST(g.gen_contenido1 AS SIGNED) INTO vClausula FROM SOL_GEN_PARAMETROS g
     WHERE g.gen_empresa = ciaId AND g.gen_codigo = 22 ORDER BY g.gen_sucursal = sucursal DESC LIMIT 1;
    SELECT p.sucursal AS sucursalId, p.ramo AS ramoId, p.tipo_documento, p.poliza, p.anexo, CONCAT('SUCURSAL ', p.sucursal) AS sucursal_descripcion,
           r.titulo AS ramo_descripcion, p.fecha_emision, p.vigencia_desde, p.vigencia_hasta
      FROM SOL_SEGURO_POLIZAS p LEFT JOIN SOL_SEGURO_REF_RAMOS r ON r.id = p.ramo
     WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND p.ramo = ramo AND (poliza IS NULL OR p.poliza = poliza)
       AND (anexo IS NULL OR p.anexo = anexo)
       AND (IFNULL(estados, 7) & IF(IFNULL(p.status, 'T') = 'T', 1, IF(p.estado = 'P', 4, IF(p.estado = 'I', 2, 0)))) > 0
       AND EXISTS (SELECT 1 FROM SOL_SEGURO_POLIZAS_CLAUSULAS c WHERE c.ciaId = p.ciaId AND c.sucursal = p.sucursal AND c.ramo = p.ramo
                   AND c.poliza = p.poliza AND c.clausulaId = vClausula)
     ORDER BY p.poliza, CAST(p.anexo AS SIGNED);
END $$

-- Datos de fianza acumulados de la póliza: los del último anexo hasta el dado.
DROP PROCEDURE IF EXISTS SOL_SEG_POL_ACC_FIANZAS_C $$
CREATE PROCEDURE SOL_SEG_POL_ACC_FIANZAS_C(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramo INT, IN poliza INT, IN anexo VARCHAR(10))
BEGIN
    SELECT f.ciaId, f.sucursal, f.ramo, f.poliza, f.anexo, f.Contrato, f.Descripcion FROM SOL_SEGURO_POLIZAS_FIANZAS f
     WHERE f.ciaId = ciaId AND f.sucursal = sucursal AND f.ramo = ramo AND f.poliza = poliza
       AND (anexo IS NULL OR CAST(f.anexo AS SIGNED) <= CAST(anexo AS SIGNED))
     ORDER BY CAST(f.anexo AS SIGNED) DESC LIMIT 1;
END $$

-- Límites por tipo de contrato de los contratos de reaseguro cedido vigentes para el ramo a la fecha de emisión.
DROP PROCEDURE IF EXISTS SOL_SEGURO_REASEGURO_CEDIDO_LIMITESRAMO_C $$
CREATE PROCEDURE SOL_SEGURO_REASEGURO_CEDIDO_LIMITESRAMO_C(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN poliza INT, IN ramo INT,
    IN fechaEmision DATETIME, IN subseccion VARCHAR(5))
BEGIN
    SELECT l.tipo_contratoFK, l.id_reaseguro_cedido, l.ejercicio, l.limite
      FROM SOL_SEGURO_REASEGURO_CEDIDO_LIMITESRAMO l
      JOIN SOL_SEGURO_REASEGURO_CEDIDO c ON c.id_reaseguro_cedido = l.id_reaseguro_cedido AND c.ejercicio = l.ejercicio
     WHERE l.ramo = ramo AND IFNULL(fechaEmision, CURDATE()) BETWEEN c.vigencia_desde AND c.vigencia_hasta
     ORDER BY l.id_reaseguro_cedido, l.tipo_contratoFK;
END $$

-- Contragarantías de pólizas: modo 'R' las de la póliza; 'C' pólizas del afianzado (codigoEntidad) con el total de sus
-- contragarantías; 'A' asigna una al anexo; 'E' la quita; 'L' la libera (reemplazada); otro modo no cambia nada.
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_CONTRAGARANTIAS_CTR $$
CREATE PROCEDURE SOL_SEGURO_POLIZAS_CONTRAGARANTIAS_CTR(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramo INT, IN poliza INT,
    IN anexo VARCHAR(10), IN codigoEntidad INT, IN codigoGarantia INT, IN codigo INT, IN secuencia INT, IN monto DOUBLE, IN modo CHAR(1),
    IN codigo_subseccion VARCHAR(5))
BEGIN
    IF modo = 'R' THEN
        SELECT c.ciaId, c.sucursal, c.ramo, c.poliza, c.anexo, c.secuencia, c.codigoEntidad, c.codigoGarantia, c.codigo, t.descripcion AS tipoDesc,
               COALESCE(c.detalle, g.entidadDescripcion) AS detalle, g.valor, c.valorParcial, c.inicio, c.vence, c.perito, c.avaluo,
               c.garantePersonal, c.estadoContragarantia, c.estadoParcial, p.estado AS estadoPoliza
          FROM SOL_SEGURO_POLIZAS_CONTRAGARANTIAS c
          JOIN SOL_SEGURO_POLIZAS p ON p.ciaId = c.ciaId AND p.sucursal = c.sucursal AND p.ramo = c.ramo AND p.poliza = c.poliza AND p.anexo = c.anexo
          LEFT JOIN SOL_SEGURO_REF_TIPOS_CONTRAGARANTIAS t ON t.id = c.codigoGarantia
          LEFT JOIN SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS g ON g.codigo = c.codigo
         WHERE c.ciaId = ciaId AND c.sucursal = sucursal AND c.ramo = ramo AND c.poliza = poliza AND IFNULL(c.estadoContragarantia, 'R') <> 'E'
         ORDER BY c.anexo, c.secuencia;
    ELSEIF modo = 'C' THEN
        SELECT p.poliza, p.ramo, r.titulo, p.anexo, p.codigo_afianzado, SOL_SEGURO_REPORTE_NOMBRE(p.codigo_afianzado) AS razonSocial,
               p.suma_asegurada, (SELECT IFNULL(SUM(c.valorParcial), 0) FROM SOL_SEGURO_POLIZAS_CONTRAGARANTIAS c WHERE c.ciaId = p.ciaId
                                   AND c.sucursal = p.sucursal AND c.ramo = p.ramo AND c.poliza = p.poliza AND c.estadoContragarantia = 'R') AS valor
          FROM SOL_SEGURO_POLIZAS p LEFT JOIN SOL_SEGURO_REF_RAMOS r ON r.id = p.ramo
         WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND (ramo IS NULL OR p.ramo = ramo) AND (poliza IS NULL OR p.poliza = poliza)
           AND (codigoEntidad IS NULL OR p.codigo_afianzado = codigoEntidad) AND IFNULL(p.status, 'T') NOT IN ('T', 'A')
           AND p.anexo = (SELECT MAX(CAST(x.anexo AS SIGNED)) FROM SOL_SEGURO_POLIZAS x WHERE x.ciaId = p.ciaId AND x.sucursal = p.sucursal
                          AND x.ramo = p.ramo AND x.poliza = p.poliza)
         ORDER BY p.poliza;
    ELSEIF modo = 'A' THEN
        INSERT INTO SOL_SEGURO_POLIZAS_CONTRAGARANTIAS (ciaId, sucursal, ramo, poliza, anexo, secuencia, codigoEntidad, codigoGarantia, codigo,
            detalle, valor, valorParcial, monto, inicio, estadoContragarantia, codigo_subseccion, DATE_INSERTA)
        SELECT ciaId, sucursal, ramo, poliza, anexo,
               (SELECT IFNULL(MAX(x.secuencia), 0) + 1 FROM SOL_SEGURO_POLIZAS_CONTRAGARANTIAS x WHERE x.ciaId = ciaId AND x.sucursal = sucursal
                 AND x.ramo = ramo AND x.poliza = poliza AND x.anexo = anexo),
               codigoEntidad, codigoGarantia, codigo, g.entidadDescripcion, g.valor, monto, monto, g.inicio, 'R', NULLIF(codigo_subseccion, ''), NOW()
          FROM SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS g WHERE g.codigo = codigo;
    ELSEIF modo IN ('E', 'L') THEN
        UPDATE SOL_SEGURO_POLIZAS_CONTRAGARANTIAS c SET c.estadoContragarantia = modo, c.DATE_MODIFICA = NOW()
         WHERE c.ciaId = ciaId AND c.sucursal = sucursal AND c.ramo = ramo AND c.poliza = poliza AND c.codigoEntidad = codigoEntidad
           AND c.codigoGarantia = codigoGarantia AND c.codigo = codigo AND c.estadoContragarantia = 'R';
    END IF;
END $$

-- Contragarantías del cliente de un tipo (PER personales; otro valor, reales) con lo asignado a pólizas y lo disponible.
DROP PROCEDURE IF EXISTS SOL_SEGURO_ENTIDADES_GARANTIAS_C $$
CREATE PROCEDURE SOL_SEGURO_ENTIDADES_GARANTIAS_C(IN codigoEntidad INT, IN tipoGarantia VARCHAR(3))
BEGIN
    SELECT g.codEntidad, g.tipo, t.descripcion AS tipoDes, g.codigo, g.entidadDescripcion, g.codDevContragarantia, g.codEstado,
           g.observaciones, g.fechaInicioCDP, g.fechaVcmtoCDP, g.fechaLibCDP, g.fechaLevHipoteca, g.tipoHipoteca, g.mcaEntidad,
           g.numCuenta, g.firmantes, g.valor, g.inicio, IFNULL(u.enPolizas, 0) AS EnPolizas, g.valor - IFNULL(u.enPolizas, 0) AS Restante,
           IF(g.estado = 'A' AND u.enPolizas IS NULL, 'I', g.estado) AS estado, g.garantes
      FROM SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS g
      JOIN SOL_SEGURO_REF_TIPOS_CONTRAGARANTIAS t ON t.id = g.tipo
      LEFT JOIN (SELECT c.codigo, SUM(c.valorParcial) AS enPolizas FROM SOL_SEGURO_POLIZAS_CONTRAGARANTIAS c
                  WHERE c.estadoContragarantia = 'R' GROUP BY c.codigo) u ON u.codigo = g.codigo
     WHERE g.codEntidad = codigoEntidad AND g.estado <> 'E' AND (t.tipo = 'PER') = (IFNULL(tipoGarantia, 'PER') = 'PER')
     ORDER BY g.codigo;
END $$

-- Alta, cambio o baja (accion NUEVO / MODIFICAR / ELIMINAR) de una contragarantía del cliente. La baja de una personal la
-- elimina; la de una real la libera con su asiento de liberación. Devuelve el codigo.
DROP PROCEDURE IF EXISTS SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS_AME $$
CREATE PROCEDURE SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS_AME(IN codEntidad INT, IN tipo INT, IN valor DECIMAL(18,2),
    IN entidadDescripcion VARCHAR(250), IN codDevContragarantia VARCHAR(20), IN codEstado VARCHAR(20), IN observaciones VARCHAR(500),
    IN fechaInicioCDP DATETIME, IN fechaVcmtoCDP DATETIME, IN fechaLibCDP DATETIME, IN fechaLevHipoteca DATETIME, IN tipoHipoteca VARCHAR(50),
    IN mcaEntidad VARCHAR(50), IN numCuenta VARCHAR(50), IN firmantes VARCHAR(250), IN garantes VARCHAR(250), IN usuario VARCHAR(50),
    IN accion VARCHAR(10), IN codigo INT, IN inicio DATETIME, IN sucursal BIGINT)
BEGIN
    DECLARE vCodigo INT DEFAULT codigo;
    DECLARE vAsiento INT;
    IF accion = 'NUEVO' THEN
        INSERT INTO SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS (codEntidad, tipo, valor, entidadDescripcion, codDevContragarantia, codEstado,
            observaciones, fechaInicioCDP, fechaVcmtoCDP, fechaLibCDP, fechaLevHipoteca, tipoHipoteca, mcaEntidad, numCuenta, firmantes,
            garantes, inicio, estado, sucursal, DATE_INSERTA, USER_INSERTA)
        VALUES (codEntidad, tipo, IFNULL(valor, 0), entidadDescripcion, codDevContragarantia, codEstado, observaciones, fechaInicioCDP,
            fechaVcmtoCDP, fechaLibCDP, fechaLevHipoteca, tipoHipoteca, mcaEntidad, numCuenta, firmantes, garantes, IFNULL(inicio, NOW()),
            'A', sucursal, NOW(), usuario);
        SET vCodigo = LAST_INSERT_ID();
    ELSEIF accion = 'MODIFICAR' THEN
        UPDATE SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS g
           SET g.tipo = tipo, g.valor = IFNULL(valor, 0), g.entidadDescripcion = entidadDescripcion, g.codDevContragarantia = codDevContragarantia,
               g.codEstado = codEstado, g.observaciones = observaciones, g.fechaInicioCDP = fechaInicioCDP, g.fechaVcmtoCDP = fechaVcmtoCDP,
               g.fechaLibCDP = fechaLibCDP, g.fechaLevHipoteca = fechaLevHipoteca, g.tipoHipoteca = tipoHipoteca, g.mcaEntidad = mcaEntidad,
               g.numCuenta = numCuenta, g.firmantes = firmantes, g.garantes = garantes, g.inicio = IFNULL(inicio, g.inicio),
               g.DATE_MODIFICA = NOW(), g.USER_MODIFICA = usuario
         WHERE g.codigo = codigo;
    ELSEIF accion = 'ELIMINAR' THEN
        IF EXISTS (SELECT 1 FROM SOL_SEGURO_REF_TIPOS_CONTRAGARANTIAS t WHERE t.id = tipo AND t.tipo = 'PER') THEN
            UPDATE SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS g SET g.estado = 'E', g.DATE_MODIFICA = NOW() WHERE g.codigo = codigo;
        ELSE
            UPDATE SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS g SET g.estado = 'L', g.fechaLibCDP = NOW(), g.DATE_MODIFICA = NOW() WHERE g.codigo = codigo;
            INSERT INTO SOL_CON_ASIENTOS (ASI_EMPRESA, ASI_SUCURSAL, ASI_FECHA, ASI_TIPO, ASI_DOCUMENTO, ASI_CONCEPTO, DATE_INSERTA)
            SELECT 'POR', IFNULL(sucursal, 1), NOW(), 'GAR', CONCAT('GAR-', codigo), CONCAT('LIBERACION DE CONTRAGARANTIA ', codigo), NOW();
            SET vAsiento = LAST_INSERT_ID();
            INSERT INTO SOL_CON_ASIENTOS_DETALLE (ASI_COD, DET_SEC, DET_CUENTA, DET_DESCRIPCION, DET_DEBE, DET_HABER) VALUES
                (vAsiento, 1, '7.1.01.01', 'CONTRAGARANTIAS RECIBIDAS', 0, IFNULL(valor, 0)),
                (vAsiento, 2, '7.2.01.01', 'RESPONSABILIDAD POR CONTRAGARANTIAS', IFNULL(valor, 0), 0);
        END IF;
    END IF;
    SELECT vCodigo AS codigo;
END $$

-- Movimientos del valor de un fideicomiso: opcion 'A' registra el nuevo saldo (ultimoSaldo; monto = la diferencia con el
-- saldo anterior) y lo deja como valor de la contragarantía; 'E' quita el movimiento y vuelve al saldo anterior.
DROP PROCEDURE IF EXISTS SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS_DET_AME $$
CREATE PROCEDURE SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS_DET_AME(IN codEntidad INT, IN codGarantia INT, IN codigo INT, IN id INT,
    IN observaciones VARCHAR(500), IN monto DECIMAL(18,2), IN ultimoSaldo DECIMAL(18,2), IN operacion VARCHAR(1), IN opcion CHAR(1))
BEGIN
    DECLARE vSaldo DECIMAL(18,2);
    SELECT COALESCE((SELECT d.ultimoSaldo FROM SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS_DET d WHERE d.codEntidad = codEntidad
                      AND d.codGarantia = codGarantia AND d.codigo = codigo ORDER BY d.id DESC LIMIT 1), g.valor) INTO vSaldo
      FROM SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS g WHERE g.codigo = codigo;
    IF opcion = 'A' THEN
        INSERT INTO SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS_DET (codEntidad, codGarantia, codigo, observaciones, monto, ultimoSaldo, operacion, DATE_INSERTA)
        VALUES (codEntidad, codGarantia, codigo, observaciones, ultimoSaldo - IFNULL(vSaldo, 0), ultimoSaldo, IFNULL(operacion, ''), NOW());
    ELSEIF opcion = 'E' THEN
        DELETE FROM SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS_DET WHERE SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS_DET.id = id;
    END IF;
    UPDATE SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS g
       SET g.valor = COALESCE((SELECT d.ultimoSaldo FROM SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS_DET d WHERE d.codEntidad = codEntidad
                                AND d.codGarantia = codGarantia AND d.codigo = codigo ORDER BY d.id DESC LIMIT 1), g.valor), g.DATE_MODIFICA = NOW()
     WHERE g.codigo = codigo;
END $$

-- Datos de un cliente del módulo de factoring: sus conjuntos 0 a 12 no se llevan aquí y vuelven vacíos; el 13 son sus
-- garantes.
DROP PROCEDURE IF EXISTS SOL_FACTORING_ENTIDAD_DATOS $$
CREATE PROCEDURE SOL_FACTORING_ENTIDAD_DATOS(IN codigoEntidad INT, IN opcion INT)
BEGIN
    DECLARE i INT DEFAULT 0;
    WHILE i < 13 DO
        SELECT NULL AS dato LIMIT 0;
        SET i = i + 1;
    END WHILE;
    SELECT g.Entidad, g.Apellidos, g.Nombres, g.Identificacion, g.idGarante, g.razonSocial, g.conyuge
      FROM SOL_FACTORING_GARANTES g WHERE g.Entidad = codigoEntidad ORDER BY g.idGarante;
END $$

DELIMITER ;
