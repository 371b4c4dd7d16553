-- Procedimientos de MdlPolizasReportes: impresión de la póliza por secciones, historia de tasas del solicitante y
-- destinatarios de las alertas por correo.
DELIMITER $$

DROP FUNCTION IF EXISTS SOL_SEGURO_REPORTE_NOMBRE $$
CREATE FUNCTION SOL_SEGURO_REPORTE_NOMBRE(pCodigo INT) RETURNS VARCHAR(400) READS SQL DATA
RETURN (SELECT COALESCE(NULLIF(e.razonSocial, ''), CONCAT_WS(' ', e.apellidoPaterno, e.apellidoMaterno, e.nombres))
        FROM SOL_SEGURO_ENTIDAD e WHERE e.codigo = pCodigo) $$

-- Un deducible como se ve en la póliza: normal (constante en USD, porcentaje del valor asegurado o del siniestro, o días),
-- mínimo y "no menor de" cuando los hay; los importes van sin el signo del anexo.
DROP FUNCTION IF EXISTS SOL_SEGURO_REPORTE_DEDUCIBLE $$
CREATE FUNCTION SOL_SEGURO_REPORTE_DEDUCIBLE(pNormal DECIMAL(18,4), pReferencia VARCHAR(20), pMinimo DECIMAL(18,2),
                                             pMinimoReferencia VARCHAR(20), pNoMenorDe DECIMAL(18,2)) RETURNS VARCHAR(200) DETERMINISTIC
RETURN CONCAT_WS(' - ',
    CASE pReferencia WHEN 'V' THEN CONCAT(FORMAT(ABS(pNormal), 2), '% del valor asegurado')
                     WHEN 'S' THEN CONCAT(FORMAT(ABS(pNormal), 2), '% del siniestro')
                     WHEN 'D' THEN CONCAT(FORMAT(ABS(pNormal), 0), ' días')
                     ELSE CONCAT('USD ', FORMAT(ABS(pNormal), 2)) END,
    CASE WHEN IFNULL(pMinimo, 0) = 0 THEN NULL
         WHEN pMinimoReferencia = 'V' THEN CONCAT('mínimo ', FORMAT(ABS(pMinimo), 2), '% del valor asegurado')
         WHEN pMinimoReferencia = 'S' THEN CONCAT('mínimo ', FORMAT(ABS(pMinimo), 2), '% del siniestro')
         ELSE CONCAT('mínimo USD ', FORMAT(ABS(pMinimo), 2)) END,
    CASE WHEN IFNULL(pNoMenorDe, 0) <> 0 THEN CONCAT('no menor de USD ', FORMAT(ABS(pNoMenorDe), 2)) END) $$

-- Las secciones del anexo, una tabla cada una: carátula (columnas con el rótulo que se imprime), condiciones, ítems,
-- coberturas, textos, plan de pagos.
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_REPORTE_C $$
CREATE PROCEDURE SOL_SEGURO_POLIZAS_REPORTE_C(IN pCiaId VARCHAR(5), IN pSucursal BIGINT, IN pRamo INT, IN pPoliza INT, IN pAnexo VARCHAR(10))
BEGIN
    IF NOT EXISTS (SELECT 1 FROM SOL_SEGURO_POLIZAS p WHERE p.ciaId = pCiaId AND p.sucursal = pSucursal AND p.ramo = pRamo
                   AND p.poliza = pPoliza AND p.anexo = pAnexo) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No existe el documento indicado';
    END IF;
    SELECT t.titulo AS `Documento`, p.codigo_poliza AS `Código`, r.titulo AS `Ramo`, p.sucursal AS `Sucursal`, p.poliza AS `Póliza`,
           p.anexo AS `Anexo`, p.fecha_emision AS `Fecha de emisión`, p.vigencia_desde AS `Vigencia desde`,
           p.vigencia_hasta AS `Vigencia hasta`, p.vigencia_dias AS `Días`,
           SOL_SEGURO_REPORTE_NOMBRE(p.codigo_solicitante) AS `Solicitante`, SOL_SEGURO_REPORTE_NOMBRE(p.codigo_asegurado) AS `Asegurado`,
           SOL_SEGURO_REPORTE_NOMBRE(p.codigo_afianzado) AS `Afianzado`, SOL_SEGURO_REPORTE_NOMBRE(p.codigo_beneficiario) AS `Beneficiario`,
           SOL_SEGURO_REPORTE_NOMBRE(p.codigo_pagador) AS `Pagador`,
           (SELECT GROUP_CONCAT(SOL_SEGURO_REPORTE_NOMBRE(b.broker) SEPARATOR ', ') FROM SOL_SEGURO_POLIZAS_BROKER b
             WHERE b.ciaId = p.ciaId AND b.sucursal = p.sucursal AND b.ramo = p.ramo AND b.poliza = p.poliza AND b.anexo = p.anexo) AS `Broker`,
           p.suma_asegurada AS `Suma asegurada`, p.prima_neta AS `Prima neta`, p.derecho_de_emision AS `Derecho de emisión`,
           p.superintendencia_bancos AS `Superintendencia de Bancos`, p.seguro_social_campesino AS `Seguro Social Campesino`,
           p.iva AS `IVA`, p.total AS `Total`, p.forma_pago AS `Forma de pago`, p.numero_documento_comercial AS `Factura`
      FROM SOL_SEGURO_POLIZAS p
      LEFT JOIN SOL_SEGURO_REF_RAMOS r ON r.id = p.ramo
      LEFT JOIN SOL_SEGURO_REF_TIPODOCUMENTO_EMISION t ON t.id = p.tipo_documento
     WHERE p.ciaId = pCiaId AND p.sucursal = pSucursal AND p.ramo = pRamo AND p.poliza = pPoliza AND p.anexo = pAnexo;

    SELECT 'Cláusula' AS tipo, COALESCE(NULLIF(c.descripcion, ''), rc.titulo) AS descripcion
      FROM SOL_SEGURO_POLIZAS_CLAUSULAS c LEFT JOIN SOL_SEGURO_REF_CLAUSULAS rc ON rc.id = c.clausulaId
     WHERE c.ciaId = pCiaId AND c.sucursal = pSucursal AND c.ramo = pRamo AND c.poliza = pPoliza AND c.anexo = pAnexo AND IFNULL(c.estado, 'A') <> 'E'
    UNION ALL
    SELECT 'Deducible', CONCAT_WS(' - ', COALESCE(NULLIF(d.descripcion, ''), rd.titulo),
                                  SOL_SEGURO_REPORTE_DEDUCIBLE(d.normal, d.deReferencia, d.minimo, d.minimoDeReferencia, d.noMenorDe))
      FROM SOL_SEGURO_POLIZAS_DEDUCIBLES d LEFT JOIN SOL_SEGURO_REF_DEDUCIBLES rd ON rd.id = d.deducibleId
     WHERE d.ciaId = pCiaId AND d.sucursal = pSucursal AND d.ramo = pRamo AND d.poliza = pPoliza AND d.anexo = pAnexo AND IFNULL(d.estado, 'A') <> 'E'
    UNION ALL
    SELECT CONCAT('Deducible ítem ', d.secuenciaItem), CONCAT_WS(' - ', COALESCE(NULLIF(d.descripcion, ''), rd.titulo),
                                  SOL_SEGURO_REPORTE_DEDUCIBLE(d.normal, d.deReferencia, d.minimo, d.minimoDeReferencia, d.noMenorDe))
      FROM SOL_SEGURO_ITEMS_DEDUCIBLES d LEFT JOIN SOL_SEGURO_REF_DEDUCIBLES rd ON rd.id = d.deducibleId
     WHERE d.ciaId = pCiaId AND d.sucursal = pSucursal AND d.ramo = pRamo AND d.poliza = pPoliza AND d.anexo = pAnexo AND IFNULL(d.estado, 'A') <> 'E'
    UNION ALL
    SELECT 'Exclusión', COALESCE(NULLIF(x.descripcion, ''), rx.titulo)
      FROM SOL_SEGURO_POLIZAS_EXCLUSIONES x LEFT JOIN SOL_SEGURO_REF_EXCLUSIONES rx ON rx.id = x.exclusionId
     WHERE x.ciaId = pCiaId AND x.sucursal = pSucursal AND x.ramo = pRamo AND x.poliza = pPoliza AND x.anexo = pAnexo AND IFNULL(x.estado, 'A') <> 'E';

    -- Cada ítem seguido de sus objetos.
    SELECT i.secuencia, 0 AS objeto, COALESCE(NULLIF(i.descripcion, ''), NULLIF(i.nombre, ''), o.titulo) AS descripcion, COALESCE(i.valor, i.valorAsegurado) AS valorAsegurado,
           i.tasa, i.prima
      FROM SOL_SEGURO_ITEMS i LEFT JOIN SOL_SEGURO_REF_OBJETOS o ON o.id = i.objetoId
     WHERE i.ciaId = pCiaId AND i.sucursal = pSucursal AND i.ramo = pRamo AND i.poliza = pPoliza AND i.anexo = pAnexo AND IFNULL(i.estado, 'A') <> 'E'
    UNION ALL
    SELECT io.secuenciaItem, io.objetoId, CONCAT('    ', COALESCE(NULLIF(io.descripcion, ''), o.titulo)), io.valorAsegurado, io.tasa, io.prima
      FROM SOL_SEGURO_ITEMS_OBJETOS io LEFT JOIN SOL_SEGURO_REF_OBJETOS o ON o.id = io.objetoId
     WHERE io.ciaId = pCiaId AND io.sucursal = pSucursal AND io.ramo = pRamo AND io.poliza = pPoliza AND io.anexo = pAnexo AND IFNULL(io.estado, 'A') <> 'E'
     ORDER BY 1, 2;

    -- Coberturas de la póliza (secuenciaItem NULL) y de cada ítem.
    SELECT NULL AS secuenciaItem, COALESCE(NULLIF(c.descripcion, ''), rc.titulo) AS descripcion, c.montoMaximo, c.tasa, c.prima
      FROM SOL_SEGURO_POLIZAS_COBERTURAS c LEFT JOIN SOL_SEGURO_REF_COBERTURAS rc ON rc.id = c.coberturaId
     WHERE c.ciaId = pCiaId AND c.sucursal = pSucursal AND c.ramo = pRamo AND c.poliza = pPoliza AND c.anexo = pAnexo AND IFNULL(c.estado, 'A') <> 'E'
    UNION ALL
    SELECT c.secuenciaItem, COALESCE(NULLIF(c.descripcion, ''), rc.titulo), c.montoMaximo, c.tasa, c.prima
      FROM SOL_SEGURO_ITEMS_COBERTURAS c LEFT JOIN SOL_SEGURO_REF_COBERTURAS rc ON rc.id = c.coberturaId
     WHERE c.ciaId = pCiaId AND c.sucursal = pSucursal AND c.ramo = pRamo AND c.poliza = pPoliza AND c.anexo = pAnexo AND IFNULL(c.estado, 'A') <> 'E'
     ORDER BY 1, 2;

    SELECT t.riesgoAsegurado, t.texto1, t.texto2, t.texto3, t.texto4, t.texto5, t.texto6, t.texto7
      FROM SOL_SEGURO_POLIZAS_TEXTOS t
     WHERE t.ciaId = pCiaId AND t.sucursal = pSucursal AND t.ramo = pRamo AND t.poliza = pPoliza AND t.anexo = pAnexo;

    SELECT d.id AS cuota, d.fecha, d.valor
      FROM SOL_SEGURO_PLAN_PAGOS pp JOIN SOL_SEGURO_PLAN_PAGOS_DETALLE d ON d.planDePagosId = pp.id
     WHERE pp.ciaId = pCiaId AND pp.sucursal = pSucursal AND pp.ramo = pRamo AND pp.poliza = pPoliza AND pp.anexo = pAnexo
     ORDER BY d.id;
END $$

-- Historia de tasas: los ítems y objetos de las pólizas del solicitante en la compañía, sucursal y ramo del filtro
-- <t><r cia='POR' suc='1' ramo='6' codsolicitante='1234' ></r></t>, de la más reciente a la más antigua.
DROP PROCEDURE IF EXISTS SOL_SEGURO_CONSULTAGENERIAGRID_CD $$
CREATE PROCEDURE SOL_SEGURO_CONSULTAGENERIAGRID_CD(IN pXml LONGTEXT)
BEGIN
    DECLARE vCia VARCHAR(5) DEFAULT ExtractValue(pXml, '/t/r/@cia');
    DECLARE vSuc BIGINT DEFAULT ExtractValue(pXml, '/t/r/@suc');
    DECLARE vRamo INT DEFAULT ExtractValue(pXml, '/t/r/@ramo');
    DECLARE vSolicitante INT DEFAULT ExtractValue(pXml, '/t/r/@codsolicitante');
    SELECT p.poliza AS `Póliza`, p.anexo AS `Anexo`, p.fecha_emision AS `Fecha Emision`, p.vigencia_desde AS `Vigencia Desde`,
           p.vigencia_hasta AS `Vigencia Hasta`, h.secuencia AS `Ítem`, h.descripcion AS `Descripción`,
           h.valorAsegurado AS `Valor Asegurado`, h.tasa AS `Tasa`, h.prima AS `Prima`
      FROM SOL_SEGURO_POLIZAS p
      JOIN (SELECT i.ciaId, i.sucursal, i.ramo, i.poliza, i.anexo, i.secuencia, COALESCE(i.descripcion, i.nombre, o.titulo) AS descripcion,
                   i.valorAsegurado, i.tasa, i.prima
              FROM SOL_SEGURO_ITEMS i LEFT JOIN SOL_SEGURO_REF_OBJETOS o ON o.id = i.objetoId
            UNION ALL
            SELECT io.ciaId, io.sucursal, io.ramo, io.poliza, io.anexo, io.secuenciaItem, COALESCE(io.descripcion, o.titulo),
                   io.valorAsegurado, io.tasa, io.prima
              FROM SOL_SEGURO_ITEMS_OBJETOS io LEFT JOIN SOL_SEGURO_REF_OBJETOS o ON o.id = io.objetoId) h
        ON h.ciaId = p.ciaId AND h.sucursal = p.sucursal AND h.ramo = p.ramo AND h.poliza = p.poliza AND h.anexo = p.anexo
     WHERE p.ciaId = vCia AND p.sucursal = vSuc AND p.ramo = vRamo AND p.codigo_solicitante = vSolicitante AND h.tasa IS NOT NULL
     ORDER BY p.fecha_emision DESC, p.poliza, p.anexo, h.secuencia;
END $$

-- Destinatarios activos del grupo de la compañía y, en la segunda tabla, la configuración de envío de la compañía.
DROP PROCEDURE IF EXISTS SEGURI_SEND_CORREOS_GRUPO $$
CREATE PROCEDURE SEGURI_SEND_CORREOS_GRUPO(IN pEmpresa VARCHAR(5), IN pGrupo VARCHAR(50))
BEGIN
    SELECT g.seguri_email, g.seguri_nombre FROM SEGURI_CORREOS_GRUPO g
     WHERE g.seguri_empresa = pEmpresa AND g.seguri_grupo = pGrupo AND g.seguri_estado = 'A' ORDER BY g.seguri_email;
    SELECT c.* FROM SEGURI_CORREOS_CONFIGURACION c WHERE c.seguri_empresa = pEmpresa;
END $$

DELIMITER ;
