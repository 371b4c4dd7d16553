-- Procedimientos de Emisión (otros trabajos): cola de aprobación de pólizas temporales con la jerarquía de perfiles,
-- búsqueda de pólizas abiertas que reciben aplicaciones, ajuste del estimado anual y sustitución de factura.
DELIMITER $$

-- 1 si el perfil tiene aprobado el anexo: su última acción sobre él (o la última TEM de cualquiera, que deja todo sin
-- efecto) es APO y es posterior a la creación del anexo (un anexo borrado y vuelto a crear no hereda aprobaciones).
DROP FUNCTION IF EXISTS SOL_SEGURO_POLIZA_APROBADA_POR $$
CREATE FUNCTION SOL_SEGURO_POLIZA_APROBADA_POR(pCiaId VARCHAR(5), pSucursal BIGINT, pRamo INT, pPoliza INT, pAnexo VARCHAR(10),
    pPerfil INT) RETURNS TINYINT(1) READS SQL DATA
RETURN IFNULL((SELECT a.accion = 'APO' FROM SOL_SEGURO_POLIZAS_APROBACIONES a
                 JOIN SOL_SEGURO_POLIZAS p ON p.ciaId = a.ciaId AND p.sucursal = a.sucursal AND p.ramo = a.ramo AND p.poliza = a.poliza
                  AND p.anexo = a.anexo
                WHERE a.ciaId = pCiaId AND a.sucursal = pSucursal AND a.ramo = pRamo AND a.poliza = pPoliza AND a.anexo = pAnexo
                  AND (a.perfilId = pPerfil OR a.accion = 'TEM') AND a.fecha >= IFNULL(p.DATE_INSERTA, a.fecha)
                ORDER BY a.id DESC LIMIT 1), 0) $$

-- Página de la cola del usuario: anexos temporales (o aprobados del todo y aún sin factura) de la sucursal cuya suma
-- asegurada requiere su perfil; APROBACION dice si su perfil ya los aprobó. Luego el total de páginas.
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_CONSULTA_TEMP_APROBAR $$
CREATE PROCEDURE SOL_SEGURO_POLIZAS_CONSULTA_TEMP_APROBAR(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN numeroPagina INT,
    IN numeroRegistros INT, IN usuario VARCHAR(50))
BEGIN
    DECLARE vPerfil, vRegistros, vSalto INT;
    DECLARE vDesde DECIMAL(18,2);
    SET vRegistros = GREATEST(IFNULL(numeroRegistros, 25), 1), vSalto = (GREATEST(IFNULL(numeroPagina, 1), 1) - 1) * vRegistros;
    SELECT f.id, f.montoDesde INTO vPerfil, vDesde FROM SOL_SEGURO_PERFILES_APROBACION_USUARIOS u
      JOIN SOL_SEGURO_PERFILES_APROBACION f ON f.ciaId = u.ciaId AND f.id = u.perfilId AND f.estado = 'A'
     WHERE u.ciaId = ciaId AND u.usuario = usuario;
    SELECT ROW_NUMBER() OVER (ORDER BY p.fecha_emision, p.ramo, p.poliza, CAST(p.anexo AS SIGNED)) AS RowNumber, p.ciaId,
           p.sucursal AS sucursalId, CONCAT('SUCURSAL ', p.sucursal) AS Sucursal, p.ramo AS ramoId, r.titulo AS ramo, p.poliza, p.anexo,
           IF(SOL_SEGURO_POLIZA_APROBADA_POR(p.ciaId, p.sucursal, p.ramo, p.poliza, p.anexo, vPerfil), 'Aprobado', 'Pendiente') AS APROBACION,
           p.tipo_documento AS idDocumento, t.titulo AS documento, p.codigo_asegurado, p.codigo_solicitante, p.codigo_afianzado,
           p.codigo_beneficiario, p.fecha_emision, p.vigencia_desde AS `Vigencia Desde`, p.vigencia_hasta AS `Vigencia Hasta`,
           p.numero_documento_comercial AS `Documento Comercial`, SOL_SEGURO_REPORTE_NOMBRE(p.codigo_asegurado) AS Asegurado,
           SOL_SEGURO_REPORTE_NOMBRE(p.codigo_solicitante) AS Solicitante, SOL_SEGURO_REPORTE_NOMBRE(p.codigo_afianzado) AS Afianzado,
           SOL_SEGURO_REPORTE_NOMBRE(p.codigo_beneficiario) AS Beneficiario,
           (SELECT MAX(x.Aplicacion) FROM SOL_SEGURO_POLIZAS_TRANSPORTE x WHERE x.ciaId = p.ciaId AND x.sucursal = p.sucursal
               AND x.ramo = p.ramo AND x.poliza = p.poliza AND x.anexo = p.anexo) AS aplicacion,
           p.suma_asegurada AS `Suma Asegurada`, p.prima_neta AS `Prima Neta`, p.USER_INSERTA AS usuario, p.status, p.estado_autorizacion,
           r.siglas AS ramoSiglas, p.vigencia_dias AS vigenciaDias,
           IF(IFNULL(p.suma_asegurada, 0) = 0, 0, ROUND(p.prima_neta * 100 / p.suma_asegurada, 4)) AS tasa
      FROM SOL_SEGURO_POLIZAS p
      LEFT JOIN SOL_SEGURO_REF_RAMOS r ON r.id = p.ramo
      LEFT JOIN SOL_SEGURO_REF_TIPODOCUMENTO_EMISION t ON t.id = p.tipo_documento
     WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND vPerfil IS NOT NULL AND ABS(IFNULL(p.suma_asegurada, 0)) >= vDesde
       AND (IFNULL(p.status, 'T') = 'T' OR (p.status = 'E' AND p.estado_autorizacion = 'APO' AND IFNULL(p.numero_documento_comercial, '') = ''))
     ORDER BY RowNumber LIMIT vSalto, vRegistros;
    SELECT CEIL(COUNT(*) / vRegistros) AS TotalPaginas FROM SOL_SEGURO_POLIZAS p
     WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND vPerfil IS NOT NULL AND ABS(IFNULL(p.suma_asegurada, 0)) >= vDesde
       AND (IFNULL(p.status, 'T') = 'T' OR (p.status = 'E' AND p.estado_autorizacion = 'APO' AND IFNULL(p.numero_documento_comercial, '') = ''));
END $$

-- La aprobación del anexo vista desde el perfil del usuario. opcion 1: Estado PEN y el Perfil de menor nivel que aún
-- debe aprobar antes (o, si no falta ninguno, APO si el suyo ya aprobó, '' si no); 2: los aprobadores vigentes (Usuario,
-- Fecha Aprobacion, Comentarios); 4: el Estado (APO o PEN) de cada perfil superior. Sin perfil, sin filas.
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZA_AUT_VALIDA $$
CREATE PROCEDURE SOL_SEGURO_POLIZA_AUT_VALIDA(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramo INT, IN poliza INT, IN anexo VARCHAR(10),
    IN idDocumento INT, IN usuario VARCHAR(50), IN opcion INT)
BEGIN
    DECLARE vPerfil, vNivel INT;
    DECLARE vTitulo, vPendiente VARCHAR(250);
    DECLARE vSuma DECIMAL(18,2);
    SELECT f.id, f.nivel, f.titulo INTO vPerfil, vNivel, vTitulo FROM SOL_SEGURO_PERFILES_APROBACION_USUARIOS u
      JOIN SOL_SEGURO_PERFILES_APROBACION f ON f.ciaId = u.ciaId AND f.id = u.perfilId AND f.estado = 'A'
     WHERE u.ciaId = ciaId AND u.usuario = usuario;
    SELECT ABS(IFNULL(p.suma_asegurada, 0)) INTO vSuma FROM SOL_SEGURO_POLIZAS p
     WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND p.ramo = ramo AND p.poliza = poliza AND p.anexo = anexo;
    IF opcion = 1 AND vPerfil IS NOT NULL THEN
        SELECT f.titulo INTO vPendiente FROM SOL_SEGURO_PERFILES_APROBACION f
         WHERE f.ciaId = ciaId AND f.estado = 'A' AND f.nivel < vNivel AND f.montoDesde <= vSuma
           AND SOL_SEGURO_POLIZA_APROBADA_POR(ciaId, sucursal, ramo, poliza, anexo, f.id) = 0
         ORDER BY f.nivel LIMIT 1;
        SELECT IF(vPendiente IS NOT NULL, 'PEN', IF(SOL_SEGURO_POLIZA_APROBADA_POR(ciaId, sucursal, ramo, poliza, anexo, vPerfil), 'APO', ''))
               AS Estado, IFNULL(vPendiente, vTitulo) AS Perfil;
    ELSEIF opcion = 2 THEN
        SELECT a.usuario AS Usuario, a.fecha AS `Fecha Aprobacion`, a.comentarios AS Comentarios FROM SOL_SEGURO_POLIZAS_APROBACIONES a
         WHERE a.ciaId = ciaId AND a.sucursal = sucursal AND a.ramo = ramo AND a.poliza = poliza AND a.anexo = anexo AND a.accion = 'APO'
           AND a.id = (SELECT MAX(b.id) FROM SOL_SEGURO_POLIZAS_APROBACIONES b WHERE b.ciaId = a.ciaId AND b.sucursal = a.sucursal
                          AND b.ramo = a.ramo AND b.poliza = a.poliza AND b.anexo = a.anexo AND b.perfilId = a.perfilId)
           AND SOL_SEGURO_POLIZA_APROBADA_POR(ciaId, sucursal, ramo, poliza, anexo, a.perfilId) = 1
         ORDER BY a.id;
    ELSEIF opcion = 4 AND vPerfil IS NOT NULL THEN
        SELECT IF(SOL_SEGURO_POLIZA_APROBADA_POR(ciaId, sucursal, ramo, poliza, anexo, f.id), 'APO', 'PEN') AS Estado, f.titulo AS Perfil
          FROM SOL_SEGURO_PERFILES_APROBACION f WHERE f.ciaId = ciaId AND f.estado = 'A' AND f.nivel > vNivel ORDER BY f.nivel;
    ELSE
        SELECT NULL AS Estado, NULL AS Perfil LIMIT 0;
    END IF;
END $$

-- Registra la acción del perfil del usuario (APO con el comentario y el estado de deuda, REV, TEM). Aprobado por todos
-- los perfiles que su suma asegurada requiere, el anexo queda emitido (status E, estado_autorizacion APO); una revocación
-- o un rechazo lo devuelven a temporal (T, PEN) mientras no tenga factura. modulo (17, el de pólizas) no se usa.
DROP PROCEDURE IF EXISTS SOL_SEGURO_AUTORIZAR_POLIZAS $$
CREATE PROCEDURE SOL_SEGURO_AUTORIZAR_POLIZAS(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramo INT, IN poliza INT, IN anexo VARCHAR(10),
    IN idDocumento INT, IN modulo INT, IN usuario VARCHAR(50), IN accion CHAR(3), IN comentarios VARCHAR(1000), IN estado CHAR(2))
BEGIN
    DECLARE vPerfil INT;
    DECLARE vSuma DECIMAL(18,2);
    DECLARE vCompleta TINYINT(1);
    SELECT f.id INTO vPerfil FROM SOL_SEGURO_PERFILES_APROBACION_USUARIOS u
      JOIN SOL_SEGURO_PERFILES_APROBACION f ON f.ciaId = u.ciaId AND f.id = u.perfilId AND f.estado = 'A'
     WHERE u.ciaId = ciaId AND u.usuario = usuario;
    IF vPerfil IS NULL THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El usuario no tiene un perfil de aprobación';
    END IF;
    INSERT INTO SOL_SEGURO_POLIZAS_APROBACIONES (ciaId, sucursal, ramo, poliza, anexo, idDocumento, perfilId, usuario, accion, comentarios,
        estadoDeuda, fecha)
    VALUES (ciaId, sucursal, ramo, poliza, anexo, idDocumento, vPerfil, usuario, accion, comentarios, estado, NOW());
    SELECT ABS(IFNULL(p.suma_asegurada, 0)) INTO vSuma FROM SOL_SEGURO_POLIZAS p
     WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND p.ramo = ramo AND p.poliza = poliza AND p.anexo = anexo;
    SET vCompleta = NOT EXISTS (SELECT 1 FROM SOL_SEGURO_PERFILES_APROBACION f WHERE f.ciaId = ciaId AND f.estado = 'A'
                                   AND f.montoDesde <= vSuma AND SOL_SEGURO_POLIZA_APROBADA_POR(ciaId, sucursal, ramo, poliza, anexo, f.id) = 0);
    UPDATE SOL_SEGURO_POLIZAS p SET p.estado_autorizacion = IF(accion = 'APO', 'APO', 'PEN'), p.status = IF(accion = 'APO', 'E', 'T')
     WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND p.ramo = ramo AND p.poliza = poliza AND p.anexo = anexo
       AND IFNULL(p.numero_documento_comercial, '') = '' AND (accion <> 'APO' OR vCompleta);
END $$

-- Página de pólizas abiertas que reciben aplicaciones: emisiones vigentes de ramos de transporte (característica 42) con
-- subsección AB, por número, fecha de emisión, asegurado o beneficiario (parte del nombre; las comillas llegan
-- duplicadas) o aplicación (la póliza tiene ese anexo). Luego el total de páginas.
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_NEW_APLICACION $$
CREATE PROCEDURE SOL_SEGURO_POLIZAS_NEW_APLICACION(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN poliza INT, IN emisionInicial DATETIME,
    IN emisionFinal DATETIME, IN asegurado VARCHAR(250), IN beneficiario VARCHAR(250), IN numeroRegistros INT, IN numeroPagina INT,
    IN anexo INT)
BEGIN
    DECLARE vRegistros, vSalto INT;
    SET vRegistros = GREATEST(IFNULL(numeroRegistros, 15), 1), vSalto = (GREATEST(IFNULL(numeroPagina, 1), 1) - 1) * vRegistros,
        asegurado = REPLACE(asegurado, '''''', ''''), beneficiario = REPLACE(beneficiario, '''''', '''');
    DROP TEMPORARY TABLE IF EXISTS e12_aplicaciones;
    CREATE TEMPORARY TABLE e12_aplicaciones AS
    SELECT p.sucursal AS sucursalId, p.ramo AS ramoId, p.poliza, p.anexo AS Anexo, r.titulo AS Ramo,
           SOL_SEGURO_REPORTE_NOMBRE(p.codigo_asegurado) AS Asegurado, SOL_SEGURO_REPORTE_NOMBRE(p.codigo_beneficiario) AS Beneficiario,
           p.fecha_emision AS `Fecha Emision`, p.vigencia_desde AS `Vigencia Desde`, p.vigencia_hasta AS `Vigencia Hasta`,
           (SELECT COUNT(*) FROM SOL_SEGURO_POLIZAS a WHERE a.ciaId = p.ciaId AND a.sucursal = p.sucursal AND a.ramo = p.ramo
               AND a.poliza = p.poliza AND a.anexo <> p.anexo) AS Aplicaciones
      FROM SOL_SEGURO_POLIZAS p
      JOIN SOL_SEGURO_REF_RAMOS_CARACTERISTICAS c ON c.ramo = p.ramo AND c.caracteristica = 42
      LEFT JOIN SOL_SEGURO_REF_RAMOS r ON r.id = p.ramo
     WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND p.anexo = '0' AND p.codigo_subseccion = 'AB'
       AND IFNULL(p.status, 'T') NOT IN ('T', 'A', 'L') AND CURDATE() <= DATE(p.vigencia_hasta) AND (poliza IS NULL OR p.poliza = poliza)
       AND (emisionInicial IS NULL OR p.fecha_emision >= emisionInicial) AND (emisionFinal IS NULL OR p.fecha_emision <= emisionFinal)
       AND (asegurado IS NULL OR SOL_SEGURO_REPORTE_NOMBRE(p.codigo_asegurado) LIKE CONCAT('%', asegurado, '%'))
       AND (beneficiario IS NULL OR SOL_SEGURO_REPORTE_NOMBRE(p.codigo_beneficiario) LIKE CONCAT('%', beneficiario, '%'))
       AND (anexo IS NULL OR EXISTS (SELECT 1 FROM SOL_SEGURO_POLIZAS a WHERE a.ciaId = p.ciaId AND a.sucursal = p.sucursal AND a.ramo = p.ramo
               AND a.poliza = p.poliza AND a.anexo = CAST(anexo AS CHAR)));
    SELECT ROW_NUMBER() OVER (ORDER BY a.poliza) AS RowNumber, a.* FROM e12_aplicaciones a ORDER BY RowNumber LIMIT vSalto, vRegistros;
    SELECT CEIL(COUNT(*) / vRegistros) AS TotalPaginas FROM e12_aplicaciones;
    DROP TEMPORARY TABLE e12_aplicaciones;
END $$

-- Ajuste anual de una póliza emitida sobre un estimado (el anexo dado: su suma asegurada es el monto anual estimado y su
-- prima neta se cobró por adelantado), ya vencida su vigencia: las operaciones declaradas en los anexos emitidos
-- posteriores de ese periodo (su suma asegurada) a la tasa del estimado dan la prima devengada, nunca menos del 70 % de
-- la estimada; la diferencia con lo cobrado (el estimado y esos anexos) va en un anexo temporal de adición (tipo 2) o de
-- devolución (tipo 3), con contribuciones e IVA a las tasas del estimado. Un estimado se ajusta una sola vez. Devuelve
-- los anexos de la póliza.
DROP PROCEDURE IF EXISTS SOL_SEGURO_POL_GEN_AJUSTE_OPERACIONES_VENCIDAS $$
CREATE PROCEDURE SOL_SEGURO_POL_GEN_AJUSTE_OPERACIONES_VENCIDAS(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramo INT, IN poliza INT,
    IN anexo VARCHAR(10))
BEGIN
    DECLARE vSuma, vPrima, vOperaciones, vCobrado, vAjuste, vSib, vSsc, vIva DECIMAL(18,2);
    DECLARE vDesde, vHasta DATETIME;
    DECLARE vNuevo, vSigno INT;
    SELECT ABS(IFNULL(p.suma_asegurada, 0)), ABS(IFNULL(p.prima_neta, 0)), p.vigencia_desde, p.vigencia_hasta INTO vSuma, vPrima, vDesde, vHasta
      FROM SOL_SEGURO_POLIZAS p
     WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND p.ramo = ramo AND p.poliza = poliza AND p.anexo = anexo
       AND IFNULL(p.status, 'T') NOT IN ('T', 'A');
    IF vHasta < CURDATE() AND vSuma > 0 AND NOT EXISTS (SELECT 1 FROM SOL_SEGURO_POLIZAS a WHERE a.ciaId = ciaId AND a.sucursal = sucursal
            AND a.ramo = ramo AND a.poliza = poliza AND a.anexo_referencia = anexo AND a.comentario = 'AJUSTE DE ESTIMADO ANUAL') THEN
        SELECT IFNULL(SUM(a.suma_asegurada), 0), vPrima + IFNULL(SUM(a.prima_neta), 0) INTO vOperaciones, vCobrado FROM SOL_SEGURO_POLIZAS a
         WHERE a.ciaId = ciaId AND a.sucursal = sucursal AND a.ramo = ramo AND a.poliza = poliza AND CAST(a.anexo AS SIGNED) > CAST(anexo AS SIGNED)
           AND a.vigencia_desde BETWEEN vDesde AND vHasta AND IFNULL(a.status, 'T') NOT IN ('T', 'A') AND a.tipo_documento <> 20;
        SET vAjuste = GREATEST(ROUND(vOperaciones * vPrima / vSuma, 2), ROUND(vPrima * 0.7, 2)) - vCobrado, vSigno = SIGN(vAjuste);
        IF vAjuste <> 0 THEN
            SELECT MAX(CAST(a.anexo AS SIGNED)) + 1 INTO vNuevo FROM SOL_SEGURO_POLIZAS a
             WHERE a.ciaId = ciaId AND a.sucursal = sucursal AND a.ramo = ramo AND a.poliza = poliza;
            SELECT ROUND(ABS(vAjuste) * p.tasa_sib / 100, 2), ROUND(ABS(vAjuste) * p.tasa_ssc / 100, 2) INTO vSib, vSsc
              FROM SOL_SEGURO_POLIZAS p WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND p.ramo = ramo AND p.poliza = poliza AND p.anexo = anexo;
            SELECT IF(IFNULL(p.base_imponible_iva, 0) = 0, 0, ROUND((ABS(vAjuste) + vSib + vSsc) * p.tasa_iva / 100, 2)) INTO vIva
              FROM SOL_SEGURO_POLIZAS p WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND p.ramo = ramo AND p.poliza = poliza AND p.anexo = anexo;
            INSERT INTO SOL_SEGURO_POLIZAS (ciaId, sucursal, ramo, poliza, anexo, codigo_poliza, tipo_documento, signo, anexo_referencia,
                fecha_emision, vigencia_desde, vigencia_hasta, vigencia_dias, prorrateo, codigo_solicitante, codigo_asegurado, codigo_afianzado,
                codigo_beneficiario, codigo_pagador, codigo_en_calidad_de, codigo_subseccion, tipoContrato, tipo_negocio, tasa_sib, tasa_ssc,
                tasa_iva, suma_asegurada, prima_neta, prima_cobertura_clausula, derecho_de_emision, cargos_financiacion, superintendencia_bancos,
                seguro_social_campesino, otros_servicios, otros_servicios_IVA, base_imponible, base_imponible_iva, iva, total_contado, total,
                forma_pago, planDePagosId, estado, status, estado_autorizacion, comentario, DATE_INSERTA)
            SELECT p.ciaId, p.sucursal, p.ramo, p.poliza, vNuevo, CONCAT_WS('-', p.ciaId, p.sucursal, p.ramo, p.poliza, vNuevo), IF(vSigno > 0, 2, 3),
                   vSigno, p.anexo, NOW(), p.vigencia_desde, p.vigencia_hasta, p.vigencia_dias, p.prorrateo, p.codigo_solicitante, p.codigo_asegurado,
                   p.codigo_afianzado, p.codigo_beneficiario, p.codigo_pagador, p.codigo_en_calidad_de, p.codigo_subseccion, p.tipoContrato,
                   p.tipo_negocio, p.tasa_sib, p.tasa_ssc, p.tasa_iva, 0, vAjuste, vAjuste, 0, 0, vSigno * vSib, vSigno * vSsc, 0, 0,
                   vSigno * (ABS(vAjuste) + vSib + vSsc), vSigno * IF(vIva = 0, 0, ABS(vAjuste) + vSib + vSsc), vSigno * vIva,
                   vSigno * (ABS(vAjuste) + vSib + vSsc + vIva), vSigno * (ABS(vAjuste) + vSib + vSsc + vIva), 'C', 0, 'I', 'T', 'PEN',
                   'AJUSTE DE ESTIMADO ANUAL', NOW()
              FROM SOL_SEGURO_POLIZAS p WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND p.ramo = ramo AND p.poliza = poliza AND p.anexo = anexo;
        END IF;
    END IF;
    SELECT p.anexo AS Anexo, t.titulo AS Documento, p.fecha_emision AS `Fecha Emision`, p.vigencia_desde AS `Vigencia Desde`,
           p.vigencia_hasta AS `Vigencia Hasta`, p.suma_asegurada AS `Suma Asegurada`, p.prima_neta AS `Prima Neta`, p.status AS Estado,
           p.comentario AS Comentario
      FROM SOL_SEGURO_POLIZAS p LEFT JOIN SOL_SEGURO_REF_TIPODOCUMENTO_EMISION t ON t.id = p.tipo_documento
     WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND p.ramo = ramo AND p.poliza = poliza
     ORDER BY CAST(p.anexo AS SIGNED);
END $$

-- Copia un anexo en todas sus tablas, salvo el plan de pagos, como el anexo nuevo con los importes del signo dado; su
-- cabecera queda como sustitución de factura (tipo 20) del original: emitida en la fecha dada, sin factura y con el plan
-- de pagos dado.
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_COPIA_SUSTITUCION $$
CREATE PROCEDURE SOL_SEGURO_POLIZAS_COPIA_SUSTITUCION(IN pCiaId VARCHAR(5), IN pSucursal BIGINT, IN pRamo INT, IN pPoliza INT,
    IN pAnexo VARCHAR(10), IN pNuevo VARCHAR(10), IN pSigno INT, IN pPlan BIGINT, IN pFecha DATETIME)
BEGIN
    DECLARE vTabla VARCHAR(64);
    DECLARE vLista, vValores TEXT;
    DECLARE fin INT DEFAULT 0;
    DECLARE tablas CURSOR FOR SELECT t.tabla FROM SOL_SEGURO_POLIZAS_TABLAS t
                               WHERE t.nombre NOT IN ('PlanDePagos', 'PlanDePagosDescripcion') ORDER BY t.orden;
    DECLARE CONTINUE HANDLER FOR NOT FOUND SET fin = 1;
    OPEN tablas;
    leer: LOOP
        FETCH tablas INTO vTabla;
        IF fin THEN LEAVE leer; END IF;
        SELECT GROUP_CONCAT(CONCAT('`', c.COLUMN_NAME, '`') ORDER BY c.ORDINAL_POSITION),
               GROUP_CONCAT(CASE WHEN c.COLUMN_NAME = 'anexo' THEN '?'
                                 WHEN FIND_IN_SET(c.COLUMN_NAME, 'valor,valorAsegurado,montoMaximo,montoMaximo1,prima,prima1,prima_cobertura_clausula,monto,disminucion,suma_asegurada,prima_neta,prima_incendio,prima_terremoto,derecho_de_emision,cargos_financiacion,superintendencia_bancos,seguro_social_campesino,otros_servicios,otros_servicios_IVA,base_imponible,base_imponible_iva,iva,total_contado,total,comision1,comision2')
                                     THEN CONCAT('ABS(`', c.COLUMN_NAME, '`) * ', pSigno)
                                 ELSE CONCAT('`', c.COLUMN_NAME, '`') END ORDER BY c.ORDINAL_POSITION)
          INTO vLista, vValores
          FROM information_schema.COLUMNS c WHERE c.TABLE_SCHEMA = DATABASE() AND c.TABLE_NAME = vTabla;
        EXECUTE IMMEDIATE CONCAT('INSERT INTO ', vTabla, ' (', vLista, ') SELECT ', vValores, ' FROM ', vTabla,
            ' WHERE ciaId = ? AND sucursal = ? AND ramo = ? AND poliza = ? AND anexo = ?')
            USING pNuevo, pCiaId, pSucursal, pRamo, pPoliza, pAnexo;
    END LOOP;
    CLOSE tablas;
    UPDATE SOL_SEGURO_POLIZAS p
       SET p.tipo_documento = 20, p.signo = pSigno, p.anexo_referencia = pAnexo, p.fecha_emision = pFecha,
           p.codigo_poliza = CONCAT_WS('-', pCiaId, pSucursal, pRamo, pPoliza, pNuevo), p.numero_documento_comercial = NULL,
           p.tipo_documento_comercial = NULL, p.codigo_asiento = NULL, p.planDePagosId = pPlan, p.status = 'E', p.DATE_INSERTA = NOW()
     WHERE p.ciaId = pCiaId AND p.sucursal = pSucursal AND p.ramo = pRamo AND p.poliza = pPoliza AND p.anexo = pNuevo;
END $$

-- Sustituye la factura de un anexo: un anexo de nota de crédito (sus importes en negativo) y uno nuevo igual al original,
-- facturados con SOL_SEGURO_ASIENTO_POLIZA en la fecha dada (el número lo da ese procedimiento; notaCredito y numFactura
-- llegan vacíos). Resultados: mensaje, nota de crédito (numero_comprobante, tipo_comprobante), mensaje, factura; o solo
-- un mensaje 'Error: …'.
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZA_ANEXO_SUSTITUCION_FACTURA $$
CREATE PROCEDURE SOL_SEGURO_POLIZA_ANEXO_SUSTITUCION_FACTURA(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramo INT, IN poliza INT,
    IN anexo VARCHAR(10), IN notaCredito VARCHAR(20), IN numFactura VARCHAR(20), IN fechaEmision DATE)
BEGIN
    DECLARE vFactura VARCHAR(30);
    DECLARE vTipo VARCHAR(5);
    DECLARE vPlan BIGINT;
    DECLARE vAnexo INT;
    SELECT IFNULL(p.numero_documento_comercial, ''), IFNULL(p.tipo_documento_comercial, ''), p.planDePagosId INTO vFactura, vTipo, vPlan
      FROM SOL_SEGURO_POLIZAS p WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND p.ramo = ramo AND p.poliza = poliza AND p.anexo = anexo;
    IF vFactura IS NULL THEN
        SELECT 'Error: No existe el documento indicado' AS mensaje;
    ELSEIF vFactura = '' OR vTipo <> 'F' THEN
        SELECT CONCAT('Error: El anexo ', anexo, ' no tiene una factura que sustituir') AS mensaje;
    ELSEIF EXISTS (SELECT 1 FROM SOL_SEGURO_POLIZAS s WHERE s.ciaId = ciaId AND s.sucursal = sucursal AND s.ramo = ramo AND s.poliza = poliza
                   AND s.tipo_documento = 20 AND s.anexo_referencia = anexo) THEN
        SELECT CONCAT('Error: La factura ', vFactura, ' ya fue sustituida') AS mensaje;
    ELSE
        SELECT MAX(CAST(s.anexo AS SIGNED)) + 1 INTO vAnexo FROM SOL_SEGURO_POLIZAS s
         WHERE s.ciaId = ciaId AND s.sucursal = sucursal AND s.ramo = ramo AND s.poliza = poliza;
        CALL SOL_SEGURO_POLIZAS_COPIA_SUSTITUCION(ciaId, sucursal, ramo, poliza, anexo, vAnexo, -1, 0, fechaEmision);
        SELECT CONCAT('Anexo ', vAnexo, ': nota de crédito de la factura ', vFactura) AS mensaje;
        CALL SOL_SEGURO_ASIENTO_POLIZA(ciaId, sucursal, ramo, poliza, vAnexo, 'R', fechaEmision);
        CALL SOL_SEGURO_POLIZAS_COPIA_SUSTITUCION(ciaId, sucursal, ramo, poliza, anexo, vAnexo + 1, 1, vPlan, fechaEmision);
        SELECT CONCAT('Anexo ', vAnexo + 1, ': factura que sustituye a la ', vFactura) AS mensaje;
        CALL SOL_SEGURO_ASIENTO_POLIZA(ciaId, sucursal, ramo, poliza, vAnexo + 1, 'R', fechaEmision);
    END IF;
END $$

DELIMITER ;
