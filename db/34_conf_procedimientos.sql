-- Procedimientos de Configuración: parámetros generales, ubicación geográfica, clasificación de pólizas y límites de
-- coberturas por ramo y clasificación.
DELIMITER $$

-- Parámetros de la compañía y sucursal; tablaCodigo, id y estado filtran cuando vienen.
DROP PROCEDURE IF EXISTS SOL_SEGURO_PARAMETROS_GENERALES_C $$
CREATE PROCEDURE SOL_SEGURO_PARAMETROS_GENERALES_C(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN tablaCodigo INT, IN id INT, IN estado CHAR(1))
BEGIN
    SELECT p.ciaId, p.sucursal, p.tablaCodigo, p.id, p.codigo, p.descripcion, p.valor, p.estado FROM SOL_SEGURO_PARAMETROS_GENERALES p
     WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND (tablaCodigo IS NULL OR p.tablaCodigo = tablaCodigo)
       AND (id IS NULL OR p.id = id) AND (estado IS NULL OR p.estado = estado) ORDER BY p.tablaCodigo, p.id;
END $$

-- Alta o cambio de un parámetro. Las tablas de valores agregan filas sin id: se toma el de la fila de su tabla con la
-- misma descripción, o el siguiente.
DROP PROCEDURE IF EXISTS SOL_SEGURO_PARAMETROS_GENERALES_A $$
CREATE PROCEDURE SOL_SEGURO_PARAMETROS_GENERALES_A(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN tablaCodigo INT, IN id INT,
    IN codigo VARCHAR(60), IN descripcion VARCHAR(250), IN valor VARCHAR(250))
BEGIN
    IF id IS NULL THEN
        SELECT COALESCE(MAX(IF(p.descripcion = descripcion, p.id, NULL)), MAX(p.id) + 1, 1) INTO id FROM SOL_SEGURO_PARAMETROS_GENERALES p
         WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND p.tablaCodigo = tablaCodigo;
    END IF;
    INSERT INTO SOL_SEGURO_PARAMETROS_GENERALES (ciaId, sucursal, tablaCodigo, id, codigo, descripcion, valor)
    VALUES (ciaId, sucursal, tablaCodigo, id, codigo, descripcion, valor)
    ON DUPLICATE KEY UPDATE codigo = VALUES(codigo), descripcion = VALUES(descripcion), valor = VALUES(valor);
END $$

-- Baja de un parámetro por su clave (o, si se agregó sin id, por su descripción dentro de su tabla).
DROP PROCEDURE IF EXISTS SOL_SEGURO_PARAMETROS_GENERALES_E $$
CREATE PROCEDURE SOL_SEGURO_PARAMETROS_GENERALES_E(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN tablaCodigo INT, IN id INT,
    IN codigo VARCHAR(60), IN descripcion VARCHAR(250), IN valor VARCHAR(250))
BEGIN
    DELETE p FROM SOL_SEGURO_PARAMETROS_GENERALES p WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND p.tablaCodigo = tablaCodigo
       AND (p.id = id OR (id IS NULL AND p.descripcion = descripcion));
END $$

-- Grilla de parámetros (DlgParametrosGenerales): Accion ADDED, MODIFIED o DELETED (id trae la lista de ids separados por coma).
DROP PROCEDURE IF EXISTS SOL_SEGURO_PARAMETROS_GENERALES_AME $$
CREATE PROCEDURE SOL_SEGURO_PARAMETROS_GENERALES_AME(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN tablaCodigo INT, IN id VARCHAR(1000),
    IN codigo VARCHAR(60), IN descripcion VARCHAR(250), IN valor VARCHAR(250), IN estado CHAR(1), IN Accion VARCHAR(10))
BEGIN
    IF Accion = 'DELETED' THEN
        DELETE p FROM SOL_SEGURO_PARAMETROS_GENERALES p WHERE FIND_IN_SET(p.id, id) AND (ciaId IS NULL OR p.ciaId = ciaId)
           AND (sucursal IS NULL OR p.sucursal = sucursal) AND (tablaCodigo IS NULL OR p.tablaCodigo = tablaCodigo);
    ELSEIF Accion = 'MODIFIED' THEN
        UPDATE SOL_SEGURO_PARAMETROS_GENERALES p SET p.codigo = codigo, p.descripcion = descripcion, p.valor = valor, p.estado = IFNULL(estado, p.estado)
         WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND p.tablaCodigo = tablaCodigo AND p.id = id;
    ELSE
        INSERT INTO SOL_SEGURO_PARAMETROS_GENERALES (ciaId, sucursal, tablaCodigo, id, codigo, descripcion, valor, estado)
        SELECT ciaId, sucursal, tablaCodigo, IFNULL(id, IFNULL(MAX(p.id), 0) + 1), codigo, descripcion, valor, IFNULL(estado, 'A')
          FROM SOL_SEGURO_PARAMETROS_GENERALES p WHERE p.ciaId = ciaId AND p.sucursal = sucursal AND p.tablaCodigo = tablaCodigo;
    END IF;
END $$

-- Ubicación geográfica: país, provincias del país, cantones de la provincia, parroquias y sectores del cantón (el cantón
-- se devuelve como codigoCiudad). Los _M cambian también el código y lo llevan a los niveles de abajo.
DROP PROCEDURE IF EXISTS SOL_SEGURO_REF_UBICGEOG_PAIS_C $$
CREATE PROCEDURE SOL_SEGURO_REF_UBICGEOG_PAIS_C()
BEGIN
    SELECT u.codigo, u.descripcion, u.estado FROM SOL_SEGURO_REF_UBICGEOG_PAIS u ORDER BY u.descripcion;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REF_UBICGEOG_PAIS_A $$
CREATE PROCEDURE SOL_SEGURO_REF_UBICGEOG_PAIS_A(IN codigo VARCHAR(5), IN descripcion VARCHAR(250), IN estado CHAR(1))
BEGIN
    INSERT INTO SOL_SEGURO_REF_UBICGEOG_PAIS (codigo, descripcion, estado) VALUES (codigo, descripcion, estado);
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REF_UBICGEOG_PAIS_M $$
CREATE PROCEDURE SOL_SEGURO_REF_UBICGEOG_PAIS_M(IN codigoAnterior VARCHAR(5), IN codigo VARCHAR(5), IN descripcion VARCHAR(250), IN estado CHAR(1))
BEGIN
    UPDATE SOL_SEGURO_REF_UBICGEOG_PAIS u SET u.codigo = codigo, u.descripcion = descripcion, u.estado = estado WHERE u.codigo = codigoAnterior;
    UPDATE SOL_SEGURO_REF_UBICGEOG_PROVINCIAS u SET u.codigoPais = codigo WHERE u.codigoPais = codigoAnterior;
    UPDATE SOL_SEGURO_REF_UBICGEOG_CANTON u SET u.codigoPais = codigo WHERE u.codigoPais = codigoAnterior;
    UPDATE SOL_SEGURO_REF_UBICGEOG_PARROQUIA u SET u.codigoPais = codigo WHERE u.codigoPais = codigoAnterior;
    UPDATE SOL_SEGURO_REF_UBICGEOG_SECTOR u SET u.codigoPais = codigo WHERE u.codigoPais = codigoAnterior;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REF_UBICGEOG_PROVINCIAS_C $$
CREATE PROCEDURE SOL_SEGURO_REF_UBICGEOG_PROVINCIAS_C(IN codigoPais VARCHAR(5))
BEGIN
    SELECT u.codigoPais, u.codigo, u.descripcion, u.estado FROM SOL_SEGURO_REF_UBICGEOG_PROVINCIAS u
     WHERE u.codigoPais = codigoPais ORDER BY u.descripcion;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REF_UBICGEOG_PROVINCIAS_A $$
CREATE PROCEDURE SOL_SEGURO_REF_UBICGEOG_PROVINCIAS_A(IN codigoPais VARCHAR(5), IN codigo VARCHAR(5), IN descripcion VARCHAR(250), IN estado CHAR(1))
BEGIN
    INSERT INTO SOL_SEGURO_REF_UBICGEOG_PROVINCIAS (codigoPais, codigo, descripcion, estado) VALUES (codigoPais, codigo, descripcion, estado);
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REF_UBICGEOG_PROVINCIAS_M $$
CREATE PROCEDURE SOL_SEGURO_REF_UBICGEOG_PROVINCIAS_M(IN codigoPais VARCHAR(5), IN codigoAnterior VARCHAR(5), IN codigo VARCHAR(5),
    IN descripcion VARCHAR(250), IN estado CHAR(1))
BEGIN
    UPDATE SOL_SEGURO_REF_UBICGEOG_PROVINCIAS u SET u.codigo = codigo, u.descripcion = descripcion, u.estado = estado
     WHERE u.codigoPais = codigoPais AND u.codigo = codigoAnterior;
    UPDATE SOL_SEGURO_REF_UBICGEOG_CANTON u SET u.codigoProvincia = codigo WHERE u.codigoPais = codigoPais AND u.codigoProvincia = codigoAnterior;
    UPDATE SOL_SEGURO_REF_UBICGEOG_PARROQUIA u SET u.codigoProvincia = codigo WHERE u.codigoPais = codigoPais AND u.codigoProvincia = codigoAnterior;
    UPDATE SOL_SEGURO_REF_UBICGEOG_SECTOR u SET u.codigoProvincia = codigo WHERE u.codigoPais = codigoPais AND u.codigoProvincia = codigoAnterior;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REF_UBICGEOG_CANTON_C $$
CREATE PROCEDURE SOL_SEGURO_REF_UBICGEOG_CANTON_C(IN codigoPais VARCHAR(5), IN codigoProvincia VARCHAR(5))
BEGIN
    SELECT u.codigoPais, u.codigoProvincia, u.codigo, u.descripcion, u.estado FROM SOL_SEGURO_REF_UBICGEOG_CANTON u
     WHERE u.codigoPais = codigoPais AND u.codigoProvincia = codigoProvincia ORDER BY u.descripcion;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REF_UBICGEOG_CANTON_A $$
CREATE PROCEDURE SOL_SEGURO_REF_UBICGEOG_CANTON_A(IN codigoPais VARCHAR(5), IN codigoProvincia VARCHAR(5), IN codigo VARCHAR(5),
    IN descripcion VARCHAR(250), IN estado CHAR(1))
BEGIN
    INSERT INTO SOL_SEGURO_REF_UBICGEOG_CANTON (codigoPais, codigoProvincia, codigo, descripcion, estado)
    VALUES (codigoPais, codigoProvincia, codigo, descripcion, estado);
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REF_UBICGEOG_CANTON_M $$
CREATE PROCEDURE SOL_SEGURO_REF_UBICGEOG_CANTON_M(IN codigoPais VARCHAR(5), IN codigoProvincia VARCHAR(5), IN codigoAnterior VARCHAR(5),
    IN codigo VARCHAR(5), IN descripcion VARCHAR(250), IN estado CHAR(1))
BEGIN
    UPDATE SOL_SEGURO_REF_UBICGEOG_CANTON u SET u.codigo = codigo, u.descripcion = descripcion, u.estado = estado
     WHERE u.codigoPais = codigoPais AND u.codigoProvincia = codigoProvincia AND u.codigo = codigoAnterior;
    UPDATE SOL_SEGURO_REF_UBICGEOG_PARROQUIA u SET u.codigoCanton = codigo
     WHERE u.codigoPais = codigoPais AND u.codigoProvincia = codigoProvincia AND u.codigoCanton = codigoAnterior;
    UPDATE SOL_SEGURO_REF_UBICGEOG_SECTOR u SET u.codigoCanton = codigo
     WHERE u.codigoPais = codigoPais AND u.codigoProvincia = codigoProvincia AND u.codigoCanton = codigoAnterior;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REF_UBICGEOG_PARROQUIA_C $$
CREATE PROCEDURE SOL_SEGURO_REF_UBICGEOG_PARROQUIA_C(IN codigoPais VARCHAR(5), IN codigoProvincia VARCHAR(5), IN codigoCanton VARCHAR(5))
BEGIN
    SELECT u.codigoPais, u.codigoProvincia, u.codigoCanton AS codigoCiudad, u.codigo, u.descripcion, u.estado FROM SOL_SEGURO_REF_UBICGEOG_PARROQUIA u
     WHERE u.codigoPais = codigoPais AND u.codigoProvincia = codigoProvincia AND u.codigoCanton = codigoCanton ORDER BY u.descripcion;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REF_UBICGEOG_PARROQUIA_A $$
CREATE PROCEDURE SOL_SEGURO_REF_UBICGEOG_PARROQUIA_A(IN codigoPais VARCHAR(5), IN codigoProvincia VARCHAR(5), IN codigoCanton VARCHAR(5),
    IN codigo VARCHAR(5), IN descripcion VARCHAR(250), IN estado CHAR(1))
BEGIN
    INSERT INTO SOL_SEGURO_REF_UBICGEOG_PARROQUIA (codigoPais, codigoProvincia, codigoCanton, codigo, descripcion, estado)
    VALUES (codigoPais, codigoProvincia, codigoCanton, codigo, descripcion, estado);
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REF_UBICGEOG_PARROQUIA_M $$
CREATE PROCEDURE SOL_SEGURO_REF_UBICGEOG_PARROQUIA_M(IN codigoPais VARCHAR(5), IN codigoProvincia VARCHAR(5), IN codigoCanton VARCHAR(5),
    IN codigoAnterior VARCHAR(5), IN codigo VARCHAR(5), IN descripcion VARCHAR(250), IN estado CHAR(1))
BEGIN
    UPDATE SOL_SEGURO_REF_UBICGEOG_PARROQUIA u SET u.codigo = codigo, u.descripcion = descripcion, u.estado = estado
     WHERE u.codigoPais = codigoPais AND u.codigoProvincia = codigoProvincia AND u.codigoCanton = codigoCanton AND u.codigo = codigoAnterior;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REF_UBICGEOG_SECTOR_C $$
CREATE PROCEDURE SOL_SEGURO_REF_UBICGEOG_SECTOR_C(IN codigoPais VARCHAR(5), IN codigoProvincia VARCHAR(5), IN codigoCanton VARCHAR(5))
BEGIN
    SELECT u.codigoPais, u.codigoProvincia, u.codigoCanton AS codigoCiudad, u.codigo, u.descripcion, u.estado FROM SOL_SEGURO_REF_UBICGEOG_SECTOR u
     WHERE u.codigoPais = codigoPais AND u.codigoProvincia = codigoProvincia AND u.codigoCanton = codigoCanton ORDER BY u.descripcion;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REF_UBICGEOG_SECTOR_A $$
CREATE PROCEDURE SOL_SEGURO_REF_UBICGEOG_SECTOR_A(IN codigoPais VARCHAR(5), IN codigoProvincia VARCHAR(5), IN codigoCanton VARCHAR(5),
    IN codigo VARCHAR(5), IN descripcion VARCHAR(250), IN estado CHAR(1))
BEGIN
    INSERT INTO SOL_SEGURO_REF_UBICGEOG_SECTOR (codigoPais, codigoProvincia, codigoCanton, codigo, descripcion, estado)
    VALUES (codigoPais, codigoProvincia, codigoCanton, codigo, descripcion, estado);
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REF_UBICGEOG_SECTOR_M $$
CREATE PROCEDURE SOL_SEGURO_REF_UBICGEOG_SECTOR_M(IN codigoPais VARCHAR(5), IN codigoProvincia VARCHAR(5), IN codigoCanton VARCHAR(5),
    IN codigoAnterior VARCHAR(5), IN codigo VARCHAR(5), IN descripcion VARCHAR(250), IN estado CHAR(1))
BEGIN
    UPDATE SOL_SEGURO_REF_UBICGEOG_SECTOR u SET u.codigo = codigo, u.descripcion = descripcion, u.estado = estado
     WHERE u.codigoPais = codigoPais AND u.codigoProvincia = codigoProvincia AND u.codigoCanton = codigoCanton AND u.codigo = codigoAnterior;
END $$

-- Clasificación de pólizas: el árbol, cada padre antes que sus hijos.
DROP PROCEDURE IF EXISTS SOL_SEGURO_REF_POLIZAS_CLASIFICACIONES_C $$
CREATE PROCEDURE SOL_SEGURO_REF_POLIZAS_CLASIFICACIONES_C()
BEGIN
    WITH RECURSIVE arbol AS (
        SELECT c.id, c.padreId, c.descripcion, 0 AS nivel FROM SOL_SEGURO_REF_POLIZAS_CLASIFICACIONES c WHERE c.padreId IS NULL
        UNION ALL
        SELECT c.id, c.padreId, c.descripcion, a.nivel + 1 FROM SOL_SEGURO_REF_POLIZAS_CLASIFICACIONES c JOIN arbol a ON c.padreId = a.id)
    SELECT arbol.id, arbol.padreId, arbol.descripcion FROM arbol ORDER BY arbol.nivel, arbol.id;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REF_POLIZAS_CLASIFICACIONES_A $$
CREATE PROCEDURE SOL_SEGURO_REF_POLIZAS_CLASIFICACIONES_A(IN id INT, IN padreId INT, IN descripcion VARCHAR(250))
BEGIN
    INSERT INTO SOL_SEGURO_REF_POLIZAS_CLASIFICACIONES (id, padreId, descripcion) VALUES (id, padreId, descripcion);
END $$

-- Cambio de código, descripción o padre; los hijos siguen al código nuevo.
DROP PROCEDURE IF EXISTS SOL_SEGURO_REF_POLIZAS_CLASIFICACIONES_M $$
CREATE PROCEDURE SOL_SEGURO_REF_POLIZAS_CLASIFICACIONES_M(IN oldId INT, IN id INT, IN padreId INT, IN descripcion VARCHAR(250))
BEGIN
    UPDATE SOL_SEGURO_REF_POLIZAS_CLASIFICACIONES c SET c.id = id, c.padreId = padreId, c.descripcion = descripcion WHERE c.id = oldId;
    UPDATE SOL_SEGURO_REF_POLIZAS_CLASIFICACIONES c SET c.padreId = id WHERE c.padreId = oldId AND oldId <> id;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REF_POLIZAS_CLASIFICACIONES_E $$
CREATE PROCEDURE SOL_SEGURO_REF_POLIZAS_CLASIFICACIONES_E(IN id INT, IN padreId INT, IN descripcion VARCHAR(250))
BEGIN
    IF EXISTS (SELECT 1 FROM SOL_SEGURO_REF_POLIZAS_CLASIFICACIONES c WHERE c.padreId = id) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No se puede eliminar si tiene sub niveles.';
    END IF;
    DELETE c FROM SOL_SEGURO_REF_POLIZAS_CLASIFICACIONES c WHERE c.id = id;
END $$

-- Límites de coberturas por ramo y clasificación: cada ramo activo con cada clasificación de pólizas.
DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_CLASIFICACION_COBERTURAS_C $$
CREATE PROCEDURE SOL_SEGURO_RAMOS_CLASIFICACION_COBERTURAS_C()
BEGIN
    SELECT r.id AS ramoId, c.id AS clasificacionId, r.titulo AS ramoNombre, c.descripcion AS clasificacionNombre
      FROM SOL_SEGURO_REF_RAMOS r CROSS JOIN SOL_SEGURO_REF_POLIZAS_CLASIFICACIONES c WHERE r.estado = 'A' ORDER BY r.titulo, c.descripcion;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_CLASIFICACION_COBERTURAS_VALORES_C $$
CREATE PROCEDURE SOL_SEGURO_RAMOS_CLASIFICACION_COBERTURAS_VALORES_C(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramo INT, IN clasificacion INT)
BEGIN
    SELECT v.cobertura, v.limite FROM SOL_SEGURO_RAMOS_CLASIFICACION_COBERTURAS_VALORES v
     WHERE v.ramo = ramo AND v.clasificacion = clasificacion ORDER BY v.cobertura;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_CLASIFICACION_COBERTURAS_VALORES_A $$
CREATE PROCEDURE SOL_SEGURO_RAMOS_CLASIFICACION_COBERTURAS_VALORES_A(IN ramo INT, IN clasificacion INT, IN cobertura INT, IN limite DECIMAL(18,2))
BEGIN
    IF EXISTS (SELECT 1 FROM SOL_SEGURO_RAMOS_CLASIFICACION_COBERTURAS_VALORES v WHERE v.ramo = ramo AND v.clasificacion = clasificacion AND v.cobertura = cobertura) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Cobertura duplicada';
    END IF;
    INSERT INTO SOL_SEGURO_RAMOS_CLASIFICACION_COBERTURAS_VALORES (ramo, clasificacion, cobertura, limite) VALUES (ramo, clasificacion, cobertura, limite);
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_CLASIFICACION_COBERTURAS_VALORES_M $$
CREATE PROCEDURE SOL_SEGURO_RAMOS_CLASIFICACION_COBERTURAS_VALORES_M(IN ramo INT, IN clasificacion INT, IN cobertura INT, IN limite DECIMAL(18,2))
BEGIN
    UPDATE SOL_SEGURO_RAMOS_CLASIFICACION_COBERTURAS_VALORES v SET v.limite = limite
     WHERE v.ramo = ramo AND v.clasificacion = clasificacion AND v.cobertura = cobertura;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_CLASIFICACION_COBERTURAS_VALORES_E $$
CREATE PROCEDURE SOL_SEGURO_RAMOS_CLASIFICACION_COBERTURAS_VALORES_E(IN ramo INT, IN clasificacion INT, IN cobertura INT)
BEGIN
    DELETE v FROM SOL_SEGURO_RAMOS_CLASIFICACION_COBERTURAS_VALORES v WHERE v.ramo = ramo AND v.clasificacion = clasificacion AND v.cobertura = cobertura;
END $$

DELIMITER ;
