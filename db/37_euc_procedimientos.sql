-- Procedimientos de los controles de emisión (intervinientes, broker, contragarantías, reaseguro, cuentas por cobrar).
DELIMITER $$

-- Valor de una clasificación de la entidad (tipo de entidad 101): '000006' prima mínima, '000007' broker del cliente.
DROP PROCEDURE IF EXISTS SOL_ENTIDAD_CLASIFICACION_C $$
CREATE PROCEDURE SOL_ENTIDAD_CLASIFICACION_C(IN tipoEntidad INT, IN clasificacion VARCHAR(6), IN campo VARCHAR(50), IN codigo INT)
BEGIN
    SELECT a.ACLA_ID, v.VCLA_CLASIFI, v.VCLA_CODIGO, v.VCLA_DESCRIP
      FROM SOL_SEGURO_ENTIDAD_ACLA a
      JOIN SOL_ENTIDADES_VCLA v ON v.VCLA_CLASIFI = a.ACLA_CLASIFI AND v.VCLA_CODIGO = a.ACLA_VALOR
     WHERE a.ACLA_TIP_ENT = tipoEntidad AND a.ACLA_CLASIFI = clasificacion AND (codigo IS NULL OR a.ACLA_ID = codigo);
END $$

-- Brokers con comisiones en la sucursal y el ramo; campo '0' busca por código, otro por nombre; páginas de maxRegistros.
DROP PROCEDURE IF EXISTS SOL_SEGURO_ENTIDAD_EMISION_BROKER_C $$
CREATE PROCEDURE SOL_SEGURO_ENTIDAD_EMISION_BROKER_C(IN campo VARCHAR(5), IN valor VARCHAR(250), IN soloActivos VARCHAR(5),
    IN maxRegistros INT, IN pagina INT, IN sucursal BIGINT, IN ramo INT, IN tipoNegocio INT)
BEGIN
    DECLARE filas INT DEFAULT IFNULL(maxRegistros, 20);
    DECLARE saltar INT DEFAULT (GREATEST(IFNULL(pagina, 1), 1) - 1) * IFNULL(maxRegistros, 20);
    SELECT e.codigo,
           COALESCE(NULLIF(TRIM(e.razonSocial), ''), TRIM(CONCAT_WS(' ', e.apellidoPaterno, e.apellidoMaterno, e.nombres))) AS razonSocial
      FROM SOL_SEGURO_ENTIDAD e
     WHERE EXISTS (SELECT 1 FROM SOL_SEGURO_BROKERS_COMISIONES c WHERE c.broker = e.codigo AND c.sucursal = sucursal AND c.ramo = ramo)
       AND (soloActivos IS NULL OR soloActivos <> 'True' OR e.estado = 'A')
       AND (IFNULL(valor, '') IN ('', '%') OR (campo = '0' AND e.codigo = valor)
            OR (campo <> '0' AND CONCAT_WS(' ', e.razonSocial, e.apellidoPaterno, e.apellidoMaterno, e.nombres) LIKE CONCAT('%', valor, '%')))
     ORDER BY razonSocial
     LIMIT filas OFFSET saltar;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_ENTIDAD_AGENTES_BROKERS_C $$
CREATE PROCEDURE SOL_SEGURO_ENTIDAD_AGENTES_BROKERS_C(IN broker INT)
BEGIN
    SELECT a.agente, a.nombreAgente FROM SOL_SEGURO_ENTIDAD_AGENTES_BROKERS a
     WHERE a.broker = broker AND a.estado = 'A' ORDER BY a.nombreAgente;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_ENTIDAD_ESTABLECIMIENTOS_C $$
CREATE PROCEDURE SOL_SEGURO_ENTIDAD_ESTABLECIMIENTOS_C(IN codigoEntidad INT)
BEGIN
    SELECT s.id, s.razonSocial, s.direccion FROM SOL_SEGURO_ENTIDAD_ESTABLECIMIENTOS s
     WHERE s.entidad = codigoEntidad AND s.estado = 'A' ORDER BY s.razonSocial;
END $$

-- Giros del negocio; el id va como texto porque la póliza lo guarda así (negocio_giro).
DROP PROCEDURE IF EXISTS SOL_SEGURO_REF_GIRO_DEL_NEGOCIO_C $$
CREATE PROCEDURE SOL_SEGURO_REF_GIRO_DEL_NEGOCIO_C(IN campo VARCHAR(5), IN valor VARCHAR(250), IN soloActivos VARCHAR(5), IN maxRegistros INT)
BEGIN
    DECLARE filas INT DEFAULT IFNULL(maxRegistros, 20);
    SELECT CAST(g.id AS CHAR) AS id, g.titulo FROM SOL_SEGURO_REF_GIROS_DE_NEGOCIOS g
     WHERE (soloActivos IS NULL OR soloActivos <> 'True' OR g.estado = 'A')
       AND (IFNULL(valor, '') IN ('', '%') OR (campo = '0' AND g.id = valor) OR (campo <> '0' AND g.titulo LIKE CONCAT('%', valor, '%')))
     ORDER BY g.titulo
     LIMIT filas;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REF_TIPOS_CONTRAGARANTIAS_C $$
CREATE PROCEDURE SOL_SEGURO_REF_TIPOS_CONTRAGARANTIAS_C(IN id INT, IN tipo VARCHAR(3))
BEGIN
    SELECT t.id, t.tipo, t.descripcion FROM SOL_SEGURO_REF_TIPOS_CONTRAGARANTIAS t
     WHERE (id IS NULL OR t.id = id) AND (tipo IS NULL OR t.tipo = tipo) ORDER BY t.descripcion;
END $$

-- Listas de vigilancia. accion 'V': listas en que figura la persona (por identificación o nombre); 'C': los archivos
-- de listas, la lista Clinton primero.
DROP PROCEDURE IF EXISTS SP_SOL_SEGURO_ENTIDAD_LISTA_NEGRA_PEP_AME $$
CREATE PROCEDURE SP_SOL_SEGURO_ENTIDAD_LISTA_NEGRA_PEP_AME(IN id INT, IN lista VARCHAR(50), IN accion CHAR(1), IN numId VARCHAR(20),
    IN nombres VARCHAR(250))
BEGIN
    IF accion = 'V' THEN
        SELECT l.Lista, l.Motivo FROM SOL_SEGURO_ENTIDAD_LISTA_NEGRA_PEP l
         WHERE l.estado = 'A' AND ((IFNULL(numId, '') <> '' AND l.numId = numId) OR (IFNULL(nombres, '') <> '' AND l.nombres = TRIM(nombres)));
    ELSEIF accion = 'C' THEN
        SELECT a.TipoLista, a.Archivo FROM SOL_SEGURO_ENTIDAD_LISTA_NEGRA_ARCHIVOS a ORDER BY a.orden;
    END IF;
END $$

-- Reaseguradoras para las búsquedas (valor '%' o vacío: todas).
DROP PROCEDURE IF EXISTS SOL_SEGURO_REASEGURADORA_CI $$
CREATE PROCEDURE SOL_SEGURO_REASEGURADORA_CI(IN campo VARCHAR(5), IN valor VARCHAR(250), IN soloActivos VARCHAR(5))
BEGIN
    SELECT r.idReaseguradora, r.razonSocial AS NOMBRE FROM SOL_SEGURO_REASEGURADORAS r
     WHERE (soloActivos IS NULL OR soloActivos <> 'True' OR r.estado = 'A')
       AND (IFNULL(valor, '') IN ('', '%') OR r.razonSocial LIKE CONCAT('%', valor, '%'))
     ORDER BY r.razonSocial;
END $$

-- Cuentas por cobrar del anexo facturado: [0] las cuotas de su documento por cobrar con lo que falta pagar de cada una;
-- [1] los pagos aplicados a cada cuota (codigoPadre = número de cuota).
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZA_MOVIMIENTOS_CONTABLES_C $$
CREATE PROCEDURE SOL_SEGURO_POLIZA_MOVIMIENTOS_CONTABLES_C(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramo INT, IN poliza INT,
    IN anexo VARCHAR(10))
BEGIN
    DECLARE codigoPoliza VARCHAR(30);
    SELECT p.codigo_poliza INTO codigoPoliza FROM SOL_SEGURO_POLIZAS p
     WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND p.ramo = ramo AND p.poliza = poliza AND p.anexo = anexo;
    SELECT a.MOV_DOC_SEC AS codigo, a.MOV_DOC_SEC AS secuencia, a.MOV_VENCE AS vencimiento, a.MOV_VALOR AS total,
           a.MOV_VALOR - IFNULL((SELECT SUM(g.PAG_VALOR) FROM SOL_CXC_PAGOS g JOIN SOL_CXC_MOV r ON r.MOV_ID = g.MOV_ID_RECIBO
                                  WHERE g.MOV_ID = a.MOV_ID AND g.PAG_DOC_SEC = a.MOV_DOC_SEC AND r.MOV_ANULADO = 0), 0) AS saldo
      FROM SOL_CXC_MOV m JOIN SOL_CXC_MOV_AUXILIARES a ON a.MOV_ID = m.MOV_ID
     WHERE m.MOV_CODDOCGEN = codigoPoliza ORDER BY a.MOV_DOC_SEC;
    SELECT g.PAG_DOC_SEC AS codigoPadre, r.MOV_ID AS codigo, r.MOV_TIPO AS Tipo, g.PAG_DOC_SEC AS MOV_DOC_SEC, r.MOV_FECHA AS fecha,
           g.PAG_VALOR AS monto
      FROM SOL_CXC_MOV m JOIN SOL_CXC_MOV_AUXILIARES a ON a.MOV_ID = m.MOV_ID
      JOIN SOL_CXC_PAGOS g ON g.MOV_ID = m.MOV_ID AND g.PAG_DOC_SEC = a.MOV_DOC_SEC JOIN SOL_CXC_MOV r ON r.MOV_ID = g.MOV_ID_RECIBO
     WHERE m.MOV_CODDOCGEN = codigoPoliza AND r.MOV_ANULADO = 0 ORDER BY g.PAG_DOC_SEC, r.MOV_FECHA;
END $$

DELIMITER ;
