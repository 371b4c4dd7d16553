-- Procedimientos de Common_UI: nombres de parámetros para SegurosBusqueda, búsqueda de pólizas
-- (Busqueda_Avanzada_Polizas, Busqueda_Polizas), de entidades (ConsultarEntidades) y documentos de póliza (UcDocumentos).
DELIMITER $$

-- Parámetros de un procedimiento en orden: SegurosBusqueda nombra con ellos DatosBusqueda para Transaction.
DROP PROCEDURE IF EXISTS SOL_GEN_PROCEDIMIENTO_PARAMETROS_C $$
CREATE PROCEDURE SOL_GEN_PROCEDIMIENTO_PARAMETROS_C(IN procedimiento VARCHAR(64))
BEGIN
    SELECT p.PARAMETER_NAME AS nombre FROM information_schema.PARAMETERS p
     WHERE p.SPECIFIC_SCHEMA = DATABASE() AND p.SPECIFIC_NAME = procedimiento AND p.ROUTINE_TYPE = 'PROCEDURE'
       AND p.PARAMETER_NAME IS NOT NULL
     ORDER BY p.ORDINAL_POSITION;
END $$

-- Anexos de póliza; NULL = sin filtro. asegurado: parte del nombre o la identificación; tiposDocumento: ids separados
-- por comas; estados: 0 todas, 1 emitidas (ni temporales ni liberadas), 2 emitidas vigentes hoy.
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_BUSQUEDA_C $$
CREATE PROCEDURE SOL_SEGURO_POLIZAS_BUSQUEDA_C(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramo INT, IN poliza INT,
    IN asegurado VARCHAR(250), IN tiposDocumento VARCHAR(250), IN estados INT)
BEGIN
    SELECT p.ciaId, p.sucursal AS sucursalId, p.ramo AS ramoId, f.titulo AS ramo, p.poliza, p.anexo,
           p.tipo_documento AS tipoDocumento, t.titulo AS documento, p.codigo_poliza,
           p.fecha_emision AS `Fecha Emision`, p.vigencia_desde AS `Vigencia Desde`, p.vigencia_hasta AS `Vigencia Hasta`,
           COALESCE(NULLIF(TRIM(e.razonSocial), ''), TRIM(CONCAT_WS(' ', e.apellidoPaterno, e.apellidoMaterno, e.nombres))) AS Asegurado,
           p.estado, p.status
      FROM SOL_SEGURO_POLIZAS p
      LEFT JOIN SOL_SEGURO_REF_RAMOS f ON f.id = p.ramo
      LEFT JOIN SOL_SEGURO_REF_TIPODOCUMENTO_EMISION t ON t.id = p.tipo_documento
      LEFT JOIN SOL_SEGURO_ENTIDAD e ON e.codigo = p.codigo_asegurado
     WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND (ramo IS NULL OR p.ramo = ramo) AND (poliza IS NULL OR p.poliza = poliza)
       AND (asegurado IS NULL OR e.numeroDeIdentificacion = asegurado
            OR CONCAT_WS(' ', e.razonSocial, e.apellidoPaterno, e.apellidoMaterno, e.nombres) LIKE CONCAT('%', asegurado, '%'))
       AND (tiposDocumento IS NULL OR FIND_IN_SET(p.tipo_documento, tiposDocumento) > 0)
       AND (IFNULL(estados, 0) = 0 OR (IFNULL(p.status, 'T') <> 'T' AND IFNULL(p.estado, '') <> 'L'
            AND (estados = 1 OR CURDATE() BETWEEN DATE(p.vigencia_desde) AND DATE(p.vigencia_hasta))))
     ORDER BY p.fecha_emision DESC, p.poliza, p.anexo
     LIMIT 500;
END $$

-- Entidades activas; campo: 0 identificación (comienza por valor), 1 razón social, 2 apellidos, 3 nombres (contienen valor).
DROP PROCEDURE IF EXISTS SOL_SEGURO_ENTIDAD_BUSQUEDA_C $$
CREATE PROCEDURE SOL_SEGURO_ENTIDAD_BUSQUEDA_C(IN campo INT, IN valor VARCHAR(250))
BEGIN
    SELECT e.codigo, e.numeroDeIdentificacion AS numId,
           COALESCE(NULLIF(TRIM(e.razonSocial), ''), TRIM(CONCAT_WS(' ', e.apellidoPaterno, e.apellidoMaterno, e.nombres))) AS nombre,
           e.razonSocial, e.apellidoPaterno, e.apellidoMaterno, e.nombres
      FROM SOL_SEGURO_ENTIDAD e
     WHERE e.estado = 'A' AND (IFNULL(valor, '') = '' OR CASE campo
            WHEN 0 THEN e.numeroDeIdentificacion LIKE CONCAT(valor, '%')
            WHEN 1 THEN e.razonSocial LIKE CONCAT('%', valor, '%')
            WHEN 2 THEN CONCAT_WS(' ', e.apellidoPaterno, e.apellidoMaterno) LIKE CONCAT('%', valor, '%')
            ELSE e.nombres LIKE CONCAT('%', valor, '%') END)
     ORDER BY nombre
     LIMIT 200;
END $$

-- Cada documento del catálogo con lo registrado para el anexo.
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_DOCUMENTOS_C $$
CREATE PROCEDURE SOL_SEGURO_POLIZAS_DOCUMENTOS_C(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramo INT, IN poliza INT, IN anexo VARCHAR(10))
BEGIN
    SELECT d.id AS documentoId, d.descripcion, x.recibido, x.fecha_recepcion, x.observaciones
      FROM SOL_SEGURO_REF_DOC_ADJUNTOS d
      LEFT JOIN SOL_SEGURO_POLIZAS_DOCUMENTOS x ON x.ciaId = ciaId AND x.sucursal = sucursal AND x.ramo = ramo
       AND x.poliza = poliza AND x.anexo = anexo AND x.documentoId = d.id
     ORDER BY d.id;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_DOCUMENTOS_A $$
CREATE PROCEDURE SOL_SEGURO_POLIZAS_DOCUMENTOS_A(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramo INT, IN poliza INT, IN anexo VARCHAR(10),
    IN documentoId INT, IN recibido TINYINT(1), IN fecha_recepcion DATETIME, IN observaciones VARCHAR(500))
BEGIN
    INSERT INTO SOL_SEGURO_POLIZAS_DOCUMENTOS (ciaId, sucursal, ramo, poliza, anexo, documentoId, recibido, fecha_recepcion, observaciones)
    VALUES (ciaId, sucursal, ramo, poliza, anexo, documentoId, IFNULL(recibido, 0), fecha_recepcion, observaciones)
    ON DUPLICATE KEY UPDATE recibido = VALUES(recibido), fecha_recepcion = VALUES(fecha_recepcion), observaciones = VALUES(observaciones);
END $$

DELIMITER ;
