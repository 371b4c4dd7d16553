-- Procedimientos que llaman solo los controles de items de la emisión (src/Emision/UIControles/Items).
DELIMITER $$

-- Anexos de pólizas de la sucursal y ramo; poliza / anexo NULL = todos. UcDetalleRobo busca las pólizas de incendio
-- emitidas del solicitante; CambioDeFacturaEnPoliza lee la factura (numero_documento_comercial) de un anexo.
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_C $$
CREATE PROCEDURE SOL_SEGURO_POLIZAS_C(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramo INT, IN poliza INT, IN anexo VARCHAR(10))
BEGIN
    SELECT p.ciaId, p.sucursal, p.ramo, p.poliza, p.anexo, p.codigo_poliza, p.tipo_documento, p.fecha_emision, p.vigencia_desde,
           p.vigencia_hasta, p.codigo_solicitante, p.codigo_asegurado, p.suma_asegurada, p.prima_neta, p.numero_documento_comercial,
           p.estado, p.estado_autorizacion
      FROM SOL_SEGURO_POLIZAS p
     WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND p.ramo = ramo
       AND (poliza IS NULL OR p.poliza = poliza) AND (anexo IS NULL OR p.anexo = anexo)
     ORDER BY p.poliza, p.anexo;
END $$

-- Parentescos activos de los beneficiarios de vida; idParentezco / nombre NULL = todos.
DROP PROCEDURE IF EXISTS SOL_SEGURO_VIDA_REF_PARENTEZCOS_AME $$
CREATE PROCEDURE SOL_SEGURO_VIDA_REF_PARENTEZCOS_AME(IN idParentezco INT, IN nombre VARCHAR(100))
BEGIN
    SELECT r.idParentezco, r.nombre FROM SOL_SEGURO_VIDA_REF_PARENTEZCOS r
     WHERE r.estado = 'A' AND (idParentezco IS NULL OR r.idParentezco = idParentezco) AND (nombre IS NULL OR r.nombre = nombre)
     ORDER BY r.nombre;
END $$

DELIMITER ;
