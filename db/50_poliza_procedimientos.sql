-- Procedimientos de MdlPolizasProcesos: cargar, acumular, guardar, numerar y eliminar un anexo de póliza, y las
-- consultas de Referencias, Parametros y ConsultasDAL. Las tablas del anexo son las de SOL_SEGURO_POLIZAS_TABLAS.
DELIMITER $$

-- Un anexo con todas sus tablas: primero la lista (nombre en el DataSet, tabla) y luego una tabla por fila de la lista.
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_ANEXO_C $$
CREATE PROCEDURE SOL_SEGURO_POLIZAS_ANEXO_C(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramo INT, IN poliza INT, IN anexo VARCHAR(10))
BEGIN
    DECLARE vTabla VARCHAR(64);
    DECLARE fin INT DEFAULT 0;
    DECLARE tablas CURSOR FOR SELECT t.tabla FROM SOL_SEGURO_POLIZAS_TABLAS t ORDER BY t.orden;
    DECLARE CONTINUE HANDLER FOR NOT FOUND SET fin = 1;
    SELECT t.nombre, t.tabla FROM SOL_SEGURO_POLIZAS_TABLAS t ORDER BY t.orden;
    OPEN tablas;
    leer: LOOP
        FETCH tablas INTO vTabla;
        IF fin THEN LEAVE leer; END IF;
        EXECUTE IMMEDIATE CONCAT('SELECT * FROM ', vTabla, ' WHERE ciaId = ? AND sucursal = ? AND ramo = ? AND poliza = ? AND anexo = ?')
            USING ciaId, sucursal, ramo, poliza, anexo;
    END LOOP;
    CLOSE tablas;
END $$

-- La póliza acumulada (las 23 primeras tablas, en su orden): por fila (clave primaria sin anexo) la del último anexo con
-- los importes sumados; anexos hasta el dado (sin él si excluirAnexo), o todos si anexo es NULL.
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_ACUMULADO $$
CREATE PROCEDURE SOL_SEGURO_POLIZAS_ACUMULADO(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramo INT, IN poliza INT, IN anexo VARCHAR(10),
    IN excluirAnexo TINYINT(1))
BEGIN
    DECLARE vTabla, vLista, vColumnas, vParticion TEXT;
    DECLARE vExcluir INT DEFAULT IFNULL(excluirAnexo, 0);
    DECLARE fin INT DEFAULT 0;
    DECLARE tablas CURSOR FOR SELECT t.tabla FROM SOL_SEGURO_POLIZAS_TABLAS t WHERE t.orden < 23 ORDER BY t.orden;
    DECLARE CONTINUE HANDLER FOR NOT FOUND SET fin = 1;
    IF NOT EXISTS (SELECT 1 FROM SOL_SEGURO_POLIZAS p WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND p.ramo = ramo
                   AND p.poliza = poliza AND (anexo IS NULL OR p.anexo = anexo)) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No existe el documento indicado';
    END IF;
    OPEN tablas;
    leer: LOOP
        FETCH tablas INTO vTabla;
        IF fin THEN LEAVE leer; END IF;
        SELECT GROUP_CONCAT(CONCAT('`', c.COLUMN_NAME, '`') ORDER BY c.ORDINAL_POSITION),
               GROUP_CONCAT(IF(FIND_IN_SET(c.COLUMN_NAME, 'valor,valorAsegurado,montoMaximo,montoMaximo1,prima,prima1,prima_cobertura_clausula,monto,disminucion,suma_asegurada,prima_neta,prima_incendio,prima_terremoto,derecho_de_emision,cargos_financiacion,superintendencia_bancos,seguro_social_campesino,otros_servicios,otros_servicios_IVA,base_imponible,base_imponible_iva,iva,total_contado,total,comision1,comision2'),
                               CONCAT('SUM(`', c.COLUMN_NAME, '`) OVER w AS `', c.COLUMN_NAME, '`'), CONCAT('`', c.COLUMN_NAME, '`'))
                            ORDER BY c.ORDINAL_POSITION)
          INTO vLista, vColumnas
          FROM information_schema.COLUMNS c WHERE c.TABLE_SCHEMA = DATABASE() AND c.TABLE_NAME = vTabla;
        SELECT GROUP_CONCAT(CONCAT('`', s.COLUMN_NAME, '`') ORDER BY s.SEQ_IN_INDEX) INTO vParticion
          FROM information_schema.STATISTICS s
         WHERE s.TABLE_SCHEMA = DATABASE() AND s.TABLE_NAME = vTabla AND s.INDEX_NAME = 'PRIMARY' AND s.COLUMN_NAME <> 'anexo';
        EXECUTE IMMEDIATE CONCAT('SELECT ', vLista, ' FROM (SELECT ', vColumnas, ', ROW_NUMBER() OVER (PARTITION BY ', vParticion,
            ' ORDER BY CAST(anexo AS SIGNED) DESC) AS fila_ FROM ', vTabla,
            ' WHERE ciaId = ? AND sucursal = ? AND ramo = ? AND poliza = ? AND CAST(anexo AS SIGNED) >= 0',
            ' AND (? IS NULL OR CAST(anexo AS SIGNED) < CAST(? AS SIGNED) OR (? = 0 AND anexo = ?))',
            ' WINDOW w AS (PARTITION BY ', vParticion, ')) a WHERE fila_ = 1')
            USING ciaId, sucursal, ramo, poliza, anexo, anexo, vExcluir, anexo;
    END LOOP;
    CLOSE tablas;
END $$

-- Borra el anexo de todas sus tablas.
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_E $$
CREATE PROCEDURE SOL_SEGURO_POLIZAS_E(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramo INT, IN poliza INT, IN anexo VARCHAR(10))
BEGIN
    DECLARE vTabla VARCHAR(64);
    DECLARE fin INT DEFAULT 0;
    DECLARE tablas CURSOR FOR SELECT t.tabla FROM SOL_SEGURO_POLIZAS_TABLAS t ORDER BY t.orden DESC;
    DECLARE CONTINUE HANDLER FOR NOT FOUND SET fin = 1;
    OPEN tablas;
    leer: LOOP
        FETCH tablas INTO vTabla;
        IF fin THEN LEAVE leer; END IF;
        EXECUTE IMMEDIATE CONCAT('DELETE FROM ', vTabla, ' WHERE ciaId = ? AND sucursal = ? AND ramo = ? AND poliza = ? AND anexo = ?')
            USING ciaId, sucursal, ramo, poliza, anexo;
    END LOOP;
    CLOSE tablas;
END $$

-- Inserta en una tabla del anexo las filas recibidas como arreglo JSON (una propiedad por columna; las columnas que
-- faltan quedan NULL); completa la auditoría con el usuario.
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_TABLA_A $$
CREATE PROCEDURE SOL_SEGURO_POLIZAS_TABLA_A(IN tabla VARCHAR(64), IN datos LONGTEXT, IN usuario VARCHAR(50))
BEGIN
    DECLARE vLista, vValores, vTipos TEXT;
    IF NOT EXISTS (SELECT 1 FROM SOL_SEGURO_POLIZAS_TABLAS t WHERE t.tabla = tabla) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'La tabla indicada no pertenece a la póliza';
    END IF;
    SET @usuarioPoliza = usuario;
    SELECT GROUP_CONCAT(CONCAT('`', c.COLUMN_NAME, '`') ORDER BY c.ORDINAL_POSITION),
           GROUP_CONCAT(CASE c.COLUMN_NAME
                            WHEN 'DATE_INSERTA' THEN 'IFNULL(j.DATE_INSERTA, NOW())'
                            WHEN 'USER_INSERTA' THEN 'IFNULL(j.USER_INSERTA, @usuarioPoliza)'
                            WHEN 'HOST_INSERTA' THEN 'IFNULL(j.HOST_INSERTA, SUBSTRING_INDEX(USER(), ''@'', -1))'
                            WHEN 'DATE_MODIFICA' THEN 'IF(j.DATE_INSERTA IS NULL, NULL, NOW())'
                            WHEN 'USER_MODIFICA' THEN 'IF(j.DATE_INSERTA IS NULL, NULL, @usuarioPoliza)'
                            WHEN 'HOST_MODIFICA' THEN 'IF(j.DATE_INSERTA IS NULL, NULL, SUBSTRING_INDEX(USER(), ''@'', -1))'
                            ELSE CONCAT('j.`', c.COLUMN_NAME, '`') END ORDER BY c.ORDINAL_POSITION),
           GROUP_CONCAT(CONCAT('`', c.COLUMN_NAME, '` ', c.COLUMN_TYPE, ' PATH ''$.', c.COLUMN_NAME, '''') ORDER BY c.ORDINAL_POSITION)
      INTO vLista, vValores, vTipos
      FROM information_schema.COLUMNS c WHERE c.TABLE_SCHEMA = DATABASE() AND c.TABLE_NAME = tabla;
    EXECUTE IMMEDIATE CONCAT('INSERT INTO ', tabla, ' (', vLista, ') SELECT ', vValores,
        ' FROM JSON_TABLE(?, ''$[*]'' COLUMNS (', vTipos, ')) j') USING datos;
END $$

-- Cambia poliza y anexo del anexo (por vPoliza y vAnexo, si difieren) en todas sus tablas.
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_RENUMERAR $$
CREATE PROCEDURE SOL_SEGURO_POLIZAS_RENUMERAR(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramo INT, IN poliza INT, IN anexo VARCHAR(10),
    IN vPoliza INT, IN vAnexo VARCHAR(10))
BEGIN
    DECLARE vTabla VARCHAR(64);
    DECLARE fin INT DEFAULT 0;
    DECLARE tablas CURSOR FOR SELECT t.tabla FROM SOL_SEGURO_POLIZAS_TABLAS t ORDER BY t.orden;
    DECLARE CONTINUE HANDLER FOR NOT FOUND SET fin = 1;
    IF vPoliza <> poliza OR vAnexo <> anexo THEN
        OPEN tablas;
        leer: LOOP
            FETCH tablas INTO vTabla;
            IF fin THEN LEAVE leer; END IF;
            EXECUTE IMMEDIATE CONCAT('UPDATE ', vTabla, ' SET poliza = ?, anexo = ? WHERE ciaId = ? AND sucursal = ? AND ramo = ? AND poliza = ? AND anexo = ?')
                USING vPoliza, vAnexo, ciaId, sucursal, ramo, poliza, anexo;
        END LOOP;
        CLOSE tablas;
    END IF;
END $$

-- Da número a la póliza nueva (consecutivo del ramo, sucursal y subsección) o al anexo nuevo (el siguiente), cambia las
-- claves en todas las tablas, numera el plan de pagos nuevo y devuelve poliza, anexo y planDePagosId.
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_NUMERAR $$
CREATE PROCEDURE SOL_SEGURO_POLIZAS_NUMERAR(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramo INT, IN poliza INT, IN anexo VARCHAR(10),
    IN subseccion VARCHAR(5))
BEGIN
    DECLARE vPoliza INT DEFAULT poliza;
    DECLARE vAnexo VARCHAR(10) DEFAULT anexo;
    DECLARE vPlan BIGINT;
    IF poliza <= 0 THEN
        INSERT INTO SOL_SEGURO_POLIZAS_CONSECUTIVOS (ramo, sucursal, subseccion, consecutivo)
        VALUES (ramo, sucursal, IFNULL(subseccion, ''), 0) ON DUPLICATE KEY UPDATE consecutivo = consecutivo;
        UPDATE SOL_SEGURO_POLIZAS_CONSECUTIVOS c
           SET c.consecutivo = GREATEST(c.consecutivo, (SELECT IFNULL(MAX(p.poliza), 0) FROM SOL_SEGURO_POLIZAS p
                                                         WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND p.ramo = ramo)) + 1
         WHERE c.ramo = ramo AND c.sucursal = sucursal AND c.subseccion = IFNULL(subseccion, '');
        SELECT c.consecutivo INTO vPoliza FROM SOL_SEGURO_POLIZAS_CONSECUTIVOS c
         WHERE c.ramo = ramo AND c.sucursal = sucursal AND c.subseccion = IFNULL(subseccion, '');
        SET vAnexo = '0';
    ELSEIF CAST(anexo AS SIGNED) < 0 THEN
        SELECT IFNULL(MAX(CAST(p.anexo AS SIGNED)), -1) + 1 INTO vAnexo FROM SOL_SEGURO_POLIZAS p
         WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND p.ramo = ramo AND p.poliza = poliza AND CAST(p.anexo AS SIGNED) >= 0;
    END IF;
    CALL SOL_SEGURO_POLIZAS_RENUMERAR(ciaId, sucursal, ramo, poliza, anexo, vPoliza, vAnexo);
    SET vPlan = (SELECT MIN(pp.id) FROM SOL_SEGURO_PLAN_PAGOS pp WHERE pp.ciaId = ciaId AND pp.sucursal = sucursal AND pp.ramo = ramo
                  AND pp.poliza = vPoliza AND pp.anexo = vAnexo);
    IF vPlan <= 0 THEN
        SET @nuevoPlan = (SELECT MAX(pp.id) + 1 FROM SOL_SEGURO_PLAN_PAGOS pp);
        UPDATE SOL_SEGURO_PLAN_PAGOS pp SET pp.id = @nuevoPlan WHERE pp.ciaId = ciaId AND pp.sucursal = sucursal AND pp.ramo = ramo
           AND pp.poliza = vPoliza AND pp.anexo = vAnexo AND pp.id = vPlan;
        UPDATE SOL_SEGURO_PLAN_PAGOS_DETALLE d SET d.planDePagosId = @nuevoPlan WHERE d.ciaId = ciaId AND d.sucursal = sucursal
           AND d.ramo = ramo AND d.poliza = vPoliza AND d.anexo = vAnexo AND d.planDePagosId = vPlan;
        SET vPlan = @nuevoPlan;
    END IF;
    UPDATE SOL_SEGURO_POLIZAS p
       SET p.planDePagosId = IFNULL(vPlan, 0), p.codigo_poliza = IFNULL(p.codigo_poliza, CONCAT_WS('-', ciaId, sucursal, ramo, vPoliza, vAnexo))
     WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND p.ramo = ramo AND p.poliza = vPoliza AND p.anexo = vAnexo;
    SELECT vPoliza AS poliza, vAnexo AS anexo, IFNULL(vPlan, 0) AS planDePagosId;
END $$

-- Referencias de un ramo en la sucursal: 0 ramo, 1 características, 2 subramos, 3 tipos de negocio, 4 objetos,
-- 5 coberturas básicas, 6 deducibles, 7 cláusulas, 8 exclusiones, 9 giros de negocio, 10 provincias, 11 listas genéricas,
-- 12 parámetros generales 7 (coberturas de incendio y terremoto), 20 (% prima en depósito), 21 (prima mínima) y
-- 22 (cláusula flotante y objeto mercadería), primero los de la sucursal.
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_REFERENCIAS_C $$
CREATE PROCEDURE SOL_SEGURO_POLIZAS_REFERENCIAS_C(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramo INT)
BEGIN
    SELECT r.ciaId, r.sucursal, f.id, f.titulo, f.codigo, f.grupo, f.tipo1, f.tipo2, f.tipo3, f.siglas, r.primaminima,
           r.generaFactura, r.habilitarlistadoBenf, r.reaseguroCobertura
      FROM SOL_SEGURO_RAMOS r JOIN SOL_SEGURO_REF_RAMOS f ON f.id = r.id
     WHERE r.ciaId = ciaId AND r.sucursal = sucursal AND r.id = ramo AND r.estado = 'A';
    SELECT c.caracteristica FROM SOL_SEGURO_REF_RAMOS_CARACTERISTICAS c WHERE c.ramo = ramo AND c.estado = 'A';
    SELECT s.id, f.titulo AS descripcion FROM SOL_SEGURO_RAMOS_SUBRAMOS s JOIN SOL_SEGURO_REF_SUBRAMOS f ON f.ramoId = s.ramoId AND f.id = s.id
     WHERE s.ciaId = ciaId AND s.sucursal = sucursal AND s.ramoId = ramo AND s.estado = 'A' ORDER BY f.titulo;
    SELECT g.id, g.descrip_Larga AS descripcion FROM SOL_SEGURO_REFGENERICAS g WHERE g.tipo = 'TIPO_NEGOCIO' AND g.estado = 'A' ORDER BY g.id;
    SELECT o.id, f.titulo AS descripcion, o.sumaAcapital FROM SOL_SEGURO_RAMOS_OBJETOS o JOIN SOL_SEGURO_REF_OBJETOS f ON f.id = o.id
     WHERE o.ciaId = ciaId AND o.sucursal = sucursal AND o.ramoId = ramo AND o.estado = 'A' ORDER BY f.titulo;
    SELECT c.ramoId, c.id, f.titulo AS descripcion, f.subCoberturaDe, c.requerido, c.esSobre1000, c.sumaAcapital
      FROM SOL_SEGURO_RAMOS_COBERTURAS c JOIN SOL_SEGURO_REF_COBERTURAS f ON f.id = c.id
     WHERE c.ciaId = ciaId AND c.sucursal = sucursal AND c.ramoId = ramo AND c.esBasica = 1 AND c.estado = 'A' ORDER BY f.titulo;
    SELECT d.id, f.titulo AS descripcion FROM SOL_SEGURO_RAMOS_DEDUCIBLES d JOIN SOL_SEGURO_REF_DEDUCIBLES f ON f.id = d.id
     WHERE d.ciaId = ciaId AND d.sucursal = sucursal AND d.ramoId = ramo AND d.estado = 'A' ORDER BY f.titulo;
    SELECT c.id, f.titulo AS descripcion FROM SOL_SEGURO_RAMOS_CLAUSULAS c JOIN SOL_SEGURO_REF_CLAUSULAS f ON f.id = c.id
     WHERE c.ciaId = ciaId AND c.sucursal = sucursal AND c.ramoId = ramo AND c.estado = 'A' ORDER BY f.titulo;
    SELECT e.exclusionId AS id, f.titulo AS descripcion FROM SOL_SEGURO_RAMOS_EXCLUSIONES e JOIN SOL_SEGURO_REF_EXCLUSIONES f ON f.id = e.exclusionId
     WHERE e.ciaId = ciaId AND e.sucursal = sucursal AND e.ramoId = ramo AND e.estado = 'A' ORDER BY f.titulo;
    SELECT g.id, f.titulo AS descripcion FROM SOL_SEGURO_RAMOS_GIROS_DE_NEGOCIOS g JOIN SOL_SEGURO_REF_GIROS_DE_NEGOCIOS f ON f.id = g.id
     WHERE g.ciaId = ciaId AND g.sucursal = sucursal AND g.ramoId = ramo AND g.estado = 'A' ORDER BY f.titulo;
    SELECT CAST(p.codigo AS INT) AS codigo, p.descripcion FROM SOL_SEGURO_REF_UBICGEOG_PROVINCIAS p
     WHERE p.codigoPais = 'EC' AND p.estado = 'A' ORDER BY p.descripcion;
    SELECT * FROM SOL_SEGURO_REFGENERICAS g WHERE g.estado = 'A' ORDER BY g.tipo, g.id;
    SELECT g.gen_codigo AS codigo, g.gen_contenido1 AS CONTENIDO1, g.gen_contenido2 AS CONTENIDO2 FROM SOL_GEN_PARAMETROS g
     WHERE g.gen_empresa = ciaId AND g.gen_codigo IN (7, 20, 21, 22) ORDER BY g.gen_sucursal = sucursal DESC;
END $$

-- Parámetros de la compañía y sucursal: 0 parámetros generales activos, 1 tipos de documento, 2 tipos de contragarantía.
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_PARAMETROS_C $$
CREATE PROCEDURE SOL_SEGURO_POLIZAS_PARAMETROS_C(IN ciaId VARCHAR(5), IN sucursal BIGINT)
BEGIN
    SELECT p.tablaCodigo, p.id, p.codigo, p.descripcion, p.valor FROM SOL_SEGURO_PARAMETROS_GENERALES p
     WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND p.estado = 'A' ORDER BY p.tablaCodigo, p.id;
    SELECT t.id, t.titulo FROM SOL_SEGURO_REF_TIPODOCUMENTO_EMISION t ORDER BY t.id;
    SELECT t.id, t.tipo, t.descripcion FROM SOL_SEGURO_REF_TIPOS_CONTRAGARANTIAS t ORDER BY t.descripcion;
END $$

-- Nombre de una entidad: su razón social o sus apellidos y nombres.
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_ENTIDAD_C $$
CREATE PROCEDURE SOL_SEGURO_POLIZAS_ENTIDAD_C(IN codigo INT)
BEGIN
    SELECT COALESCE(NULLIF(TRIM(e.razonSocial), ''), TRIM(CONCAT_WS(' ', e.apellidoPaterno, e.apellidoMaterno, e.nombres))) AS nombre
      FROM SOL_SEGURO_ENTIDAD e WHERE e.codigo = codigo;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_BROKER_COMISIONES_C $$
CREATE PROCEDURE SOL_SEGURO_POLIZAS_BROKER_COMISIONES_C(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramo INT, IN broker INT)
BEGIN
    SELECT b.comisionIncendio, b.comisionTerremoto, b.comisionNormalPriv, b.comisionNormalPub FROM SOL_SEGURO_BROKERS_COMISIONES b
     WHERE b.ciaId = ciaId AND b.sucursal = sucursal AND b.ramo = ramo AND b.broker = broker;
END $$

-- Ubicación geográfica (codigo entero, descripcion): nivel R provincias del país, C cantones de la provincia,
-- P parroquias y S sectores del cantón; con codigo, solo ese.
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_UBICACION_C $$
CREATE PROCEDURE SOL_SEGURO_POLIZAS_UBICACION_C(IN nivel CHAR(1), IN pais VARCHAR(5), IN provincia INT, IN ciudad INT, IN codigo INT)
BEGIN
    IF nivel = 'R' THEN
        SELECT CAST(u.codigo AS INT) AS codigo, u.descripcion FROM SOL_SEGURO_REF_UBICGEOG_PROVINCIAS u
         WHERE u.codigoPais = pais AND u.estado = 'A' AND (codigo IS NULL OR CAST(u.codigo AS INT) = codigo) ORDER BY u.descripcion;
    ELSEIF nivel = 'C' THEN
        SELECT CAST(u.codigo AS INT) AS codigo, u.descripcion FROM SOL_SEGURO_REF_UBICGEOG_CANTON u
         WHERE u.codigoPais = pais AND CAST(u.codigoProvincia AS INT) = provincia AND u.estado = 'A'
           AND (codigo IS NULL OR CAST(u.codigo AS INT) = codigo) ORDER BY u.descripcion;
    ELSEIF nivel = 'P' THEN
        SELECT CAST(u.codigo AS INT) AS codigo, u.descripcion FROM SOL_SEGURO_REF_UBICGEOG_PARROQUIA u
         WHERE u.codigoPais = pais AND CAST(u.codigoProvincia AS INT) = provincia AND CAST(u.codigoCanton AS INT) = ciudad
           AND u.estado = 'A' AND (codigo IS NULL OR CAST(u.codigo AS INT) = codigo) ORDER BY u.descripcion;
    ELSE
        SELECT CAST(u.codigo AS INT) AS codigo, u.descripcion FROM SOL_SEGURO_REF_UBICGEOG_SECTOR u
         WHERE u.codigoPais = pais AND CAST(u.codigoProvincia AS INT) = provincia AND CAST(u.codigoCanton AS INT) = ciudad
           AND u.estado = 'A' AND (codigo IS NULL OR CAST(u.codigo AS INT) = codigo) ORDER BY u.descripcion;
    END IF;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_TIPOS_IDENTIFICACION_C $$
CREATE PROCEDURE SOL_SEGURO_POLIZAS_TIPOS_IDENTIFICACION_C()
BEGIN
    SELECT g.id, g.descrip_Corta, g.descrip_Larga FROM SOL_SEGURO_REFGENERICAS g
     WHERE g.tipo = 'TIPO_IDENTIFICACION' AND g.estado = 'A' ORDER BY g.id;
END $$

-- Número de contratos de reaseguro cedido con límites para el ramo vigentes en todo el periodo.
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_CONTRATO_VIGENTE_C $$
CREATE PROCEDURE SOL_SEGURO_POLIZAS_CONTRATO_VIGENTE_C(IN ciaId VARCHAR(5), IN ramo INT, IN desde DATETIME, IN hasta DATETIME)
BEGIN
    SELECT COUNT(DISTINCT c.id_reaseguro_cedido, c.ejercicio) AS contratos
      FROM SOL_SEGURO_REASEGURO_CEDIDO c
      JOIN SOL_SEGURO_REASEGURO_CEDIDO_LIMITESRAMO l ON l.id_reaseguro_cedido = c.id_reaseguro_cedido AND l.ejercicio = c.ejercicio
     WHERE l.ramo = ramo AND c.vigencia_desde <= desde AND c.vigencia_hasta >= hasta;
END $$

-- Deuda vencida del cliente: cuotas ya vencidas de sus anexos emitidos que no están pagados ni liberados.
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_DEUDA_CLIENTE_C $$
CREATE PROCEDURE SOL_SEGURO_POLIZAS_DEUDA_CLIENTE_C(IN ciaId VARCHAR(5), IN codigoCliente INT)
BEGIN
    SELECT IFNULL(SUM(d.valor), 0) AS deudaCliente, 0 AS deudaGrupo
      FROM SOL_SEGURO_PLAN_PAGOS_DETALLE d
      JOIN SOL_SEGURO_POLIZAS p ON p.ciaId = d.ciaId AND p.sucursal = d.sucursal AND p.ramo = d.ramo AND p.poliza = d.poliza AND p.anexo = d.anexo
     WHERE p.ciaId = ciaId AND p.codigo_solicitante = codigoCliente AND IFNULL(p.status, 'T') <> 'T'
       AND IFNULL(p.estado, '') NOT IN ('P', 'L') AND d.fecha < CURDATE();
END $$

-- Cúmulo del cliente (asegurado o afianzado) en otras pólizas del ramo vigentes a la fecha y límite mayor del contrato
-- de reaseguro vigente para el ramo (NULL si no hay).
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_CUMULO_C $$
CREATE PROCEDURE SOL_SEGURO_POLIZAS_CUMULO_C(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramo INT, IN poliza INT, IN codigoCliente INT,
    IN fecha DATETIME)
BEGIN
    SELECT IFNULL((SELECT SUM(p.suma_asegurada) FROM SOL_SEGURO_POLIZAS p
                    WHERE p.ciaId = ciaId AND p.ramo = ramo AND p.poliza <> poliza AND IFNULL(p.status, 'T') <> 'T'
                      AND (p.codigo_asegurado = codigoCliente OR p.codigo_afianzado = codigoCliente)
                      AND fecha BETWEEN p.vigencia_desde AND p.vigencia_hasta), 0) AS acumulado,
           (SELECT MAX(l.limite) FROM SOL_SEGURO_REASEGURO_CEDIDO_LIMITESRAMO l
              JOIN SOL_SEGURO_REASEGURO_CEDIDO c ON c.id_reaseguro_cedido = l.id_reaseguro_cedido AND c.ejercicio = l.ejercicio
             WHERE l.ramo = ramo AND fecha BETWEEN c.vigencia_desde AND c.vigencia_hasta) AS limite;
END $$

DELIMITER ;
