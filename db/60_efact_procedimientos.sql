-- Procedimientos de EFact (documentos electrónicos): parámetros, datos del comprobante de una póliza y su estado.
DELIMITER $$

-- Un parámetro (1 ambiente, 2 RUC y razón social, 3 dirección matriz y obligado a contabilidad, 4 carpeta de los XML,
-- 5 certificado y clave, 6/7 direcciones de recepción y autorización del ambiente 1/2) de la sucursal, o de la 1.
DROP PROCEDURE IF EXISTS SOL_DOCELECTRONICOS_PARAMETROS_C $$
CREATE PROCEDURE SOL_DOCELECTRONICOS_PARAMETROS_C(IN pSucursal INT, IN pCodigo INT)
BEGIN
    SELECT p.DOCE_CONTENIDO1, p.DOCE_CONTENIDO2 FROM SOL_DOCELECTRONICOS_PARAMETROS p
    WHERE p.DOCE_CODIGO = pCodigo AND p.DOCE_SUCURSAL IN (pSucursal, 1)
    ORDER BY p.DOCE_SUCURSAL = pSucursal DESC LIMIT 1;
END $$

-- La factura o nota de crédito con su anexo de póliza, el comprador (pagador, solicitante o asegurado; consumidor final
-- si no hay) y, para la nota de crédito, la factura que modifica: la del anexo de referencia, aunque la nota lleve
-- una hora anterior (la sustitución la fecha a medianoche del día), o la última anterior.
DROP PROCEDURE IF EXISTS SOL_DOCELECTRONICOS_COMPROBANTE_C $$
CREATE PROCEDURE SOL_DOCELECTRONICOS_COMPROBANTE_C(IN pCiaId VARCHAR(5), IN pSucursal BIGINT, IN pNumero VARCHAR(20))
BEGIN
    SELECT f.numero, f.fecha_factura, p.*, COALESCE(r.titulo, '') AS ramo_titulo, COALESCE(t.titulo, 'ANULACION') AS motivo,
        CASE WHEN e.codigo IS NULL THEN '07' WHEN CHAR_LENGTH(e.numeroDeIdentificacion) = 13 THEN '04'
             WHEN CHAR_LENGTH(e.numeroDeIdentificacion) = 10 THEN '05' ELSE '06' END AS tipo_identificacion,
        COALESCE(e.numeroDeIdentificacion, '9999999999999') AS identificacion,
        COALESCE(e.razonSocial, NULLIF(TRIM(CONCAT_WS(' ', e.apellidoPaterno, e.apellidoMaterno, e.nombres)), ''),
                 'CONSUMIDOR FINAL') AS razon_social,
        m.numero AS num_doc_modificado, m.fecha_factura AS fecha_doc_modificado
    FROM SOL_SEGURO_FACTURAS f
    JOIN SOL_SEGURO_POLIZAS p ON p.ciaId = f.ciaId AND p.sucursal = f.sucursal AND p.ramo = f.ramo AND p.poliza = f.poliza
        AND p.anexo = f.anexo
    LEFT JOIN SOL_SEGURO_REF_RAMOS r ON r.id = p.ramo
    LEFT JOIN SOL_SEGURO_REF_TIPODOCUMENTO_EMISION t ON t.id = p.tipo_documento
    LEFT JOIN SOL_SEGURO_ENTIDAD e ON e.codigo = COALESCE(p.codigo_pagador, p.codigo_solicitante, p.codigo_asegurado)
    LEFT JOIN SOL_SEGURO_FACTURAS m ON f.tipo_comprobante <> 'F' AND m.numero = (
        SELECT o.numero FROM SOL_SEGURO_FACTURAS o
        WHERE o.ciaId = f.ciaId AND o.sucursal = f.sucursal AND o.ramo = f.ramo AND o.poliza = f.poliza
            AND o.tipo_comprobante = 'F' AND (o.anexo = p.anexo_referencia OR o.fecha_factura <= f.fecha_factura)
        ORDER BY o.anexo = p.anexo_referencia DESC, o.fecha_factura DESC LIMIT 1)
    WHERE f.ciaId = pCiaId AND f.sucursal = pSucursal AND f.numero = pNumero;
END $$

-- Lo que respondió el SRI al enviar (RECIBIDA/DEVUELTA) o al autorizar (AUTORIZADO/NO AUTORIZADO/EN PROCESO).
DROP PROCEDURE IF EXISTS SOL_DOCELECTRONICOS_COMPROBANTES_AME $$
CREATE PROCEDURE SOL_DOCELECTRONICOS_COMPROBANTES_AME(IN pNumero VARCHAR(20), IN pClaveAcceso VARCHAR(49), IN pEstado VARCHAR(20),
    IN pNumeroAutorizacion VARCHAR(49), IN pFechaAutorizacion DATETIME, IN pMensajes TEXT)
BEGIN
    INSERT INTO SOL_DOCELECTRONICOS_COMPROBANTES
        (numero, clave_acceso, estado, numero_autorizacion, fecha_autorizacion, mensajes, DATE_MODIFICA)
    VALUES (pNumero, pClaveAcceso, pEstado, pNumeroAutorizacion, pFechaAutorizacion, pMensajes, NOW())
    ON DUPLICATE KEY UPDATE clave_acceso = pClaveAcceso, estado = pEstado, numero_autorizacion = pNumeroAutorizacion,
        fecha_autorizacion = pFechaAutorizacion, mensajes = pMensajes, DATE_MODIFICA = NOW();
END $$

DELIMITER ;
