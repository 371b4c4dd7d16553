-- Procedimientos de la emisión: parámetros de SOL_GEN_PARAMETROS, búsqueda de coaseguradoras y de entidades, y la fecha
-- de inicio de la póliza original (SOL_POLIZAS_LISTA_T).
DELIMITER $$

-- El parámetro de la compañía con ese código: el de la sucursal o, si no lo tiene, el de otra sucursal.
DROP PROCEDURE IF EXISTS SOL_GEN_PARAMETROS_C $$
CREATE PROCEDURE SOL_GEN_PARAMETROS_C(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN codigo INT)
BEGIN
    SELECT g.gen_codigo AS codigo, g.gen_descripcion AS descripcion, g.gen_contenido1 AS CONTENIDO1, g.gen_contenido2 AS CONTENIDO2
      FROM SOL_GEN_PARAMETROS g
     WHERE g.gen_empresa = ciaId AND g.gen_codigo = codigo
     ORDER BY g.gen_sucursal = sucursal DESC, g.gen_sucursal
     LIMIT 1;
END $$

-- Coaseguradoras; valor '%' o vacío trae todas, si no la del código o las que contienen valor en su nombre.
DROP PROCEDURE IF EXISTS SOL_SEGURO_COASEGURADORA_CI $$
CREATE PROCEDURE SOL_SEGURO_COASEGURADORA_CI(IN campo VARCHAR(5), IN valor VARCHAR(250), IN soloActivos VARCHAR(5), IN maxRegistros INT)
BEGIN
    DECLARE filas INT DEFAULT IFNULL(maxRegistros, 999);
    SELECT c.codigo AS Codigo, c.razonSocial AS `Razon Social` FROM SOL_SEGURO_COASEGURADORAS c
     WHERE (soloActivos IS NULL OR soloActivos <> 'True' OR c.estado = 'A')
       AND (IFNULL(valor, '') IN ('', '%') OR CAST(c.codigo AS CHAR) = valor OR c.razonSocial LIKE CONCAT('%', valor, '%'))
     ORDER BY c.razonSocial
     LIMIT filas;
END $$

-- Entidades (clientes, asegurados, cedentes); valor '%' o vacío trae todas, si no la del código, las de identificación
-- que empieza por valor o las que lo contienen en su nombre.
DROP PROCEDURE IF EXISTS SOL_SEGURO_ENTIDAD_EMISION_C $$
CREATE PROCEDURE SOL_SEGURO_ENTIDAD_EMISION_C(IN campo VARCHAR(5), IN valor VARCHAR(250), IN soloActivos VARCHAR(5), IN maxRegistros INT)
BEGIN
    DECLARE filas INT DEFAULT IFNULL(maxRegistros, 200);
    SELECT e.codigo, e.numeroDeIdentificacion AS num_Id, e.apellidoPaterno, e.apellidoMaterno, e.nombres, e.razonSocial, e.nombreComercial,
           e.actividadEconomica
      FROM SOL_SEGURO_ENTIDAD e
     WHERE (soloActivos IS NULL OR soloActivos <> 'True' OR e.estado = 'A')
       AND (IFNULL(valor, '') IN ('', '%') OR CAST(e.codigo AS CHAR) = valor OR e.numeroDeIdentificacion LIKE CONCAT(valor, '%')
            OR CONCAT_WS(' ', e.razonSocial, e.apellidoPaterno, e.apellidoMaterno, e.nombres) LIKE CONCAT('%', valor, '%'))
     ORDER BY COALESCE(NULLIF(TRIM(e.razonSocial), ''), CONCAT_WS(' ', e.apellidoPaterno, e.apellidoMaterno, e.nombres))
     LIMIT filas;
END $$

-- <INSTRUCCION><FILTROS> EMPRESA, SUCURSAL, OPCION, RAMO, POLIZA, ANEXO, FECHAPOLIZA (yyyyMMdd). Opción 1: la fecha de inicio
-- de la póliza original (su primer anexo); una póliza aún sin guardar da FECHAPOLIZA.
DROP PROCEDURE IF EXISTS SOL_POLIZAS_LISTA_T $$
CREATE PROCEDURE SOL_POLIZAS_LISTA_T(IN instruccion LONGTEXT)
BEGIN
    DECLARE vEmpresa VARCHAR(5) DEFAULT ExtractValue(instruccion, '/INSTRUCCION/FILTROS/EMPRESA');
    DECLARE vSucursal BIGINT DEFAULT NULLIF(ExtractValue(instruccion, '/INSTRUCCION/FILTROS/SUCURSAL'), '');
    DECLARE vRamo INT DEFAULT NULLIF(ExtractValue(instruccion, '/INSTRUCCION/FILTROS/RAMO'), '');
    DECLARE vPoliza INT DEFAULT NULLIF(ExtractValue(instruccion, '/INSTRUCCION/FILTROS/POLIZA'), '');
    DECLARE vFecha DATETIME DEFAULT STR_TO_DATE(NULLIF(ExtractValue(instruccion, '/INSTRUCCION/FILTROS/FECHAPOLIZA'), ''), '%Y%m%d');
    IF ExtractValue(instruccion, '/INSTRUCCION/FILTROS/OPCION') = '1' THEN
        SELECT COALESCE(MIN(p.vigencia_desde), vFecha) AS fechaDesde FROM SOL_SEGURO_POLIZAS p
         WHERE p.ciaId = vEmpresa AND p.sucursal = vSucursal AND p.ramo = vRamo AND p.poliza = vPoliza;
    END IF;
END $$

DELIMITER ;
