-- Procedimientos de los ramos (catálogo, ramos por sucursal, características, subramos, textos por defecto) y de los
-- catálogos de vehículos. _C consulta, _A agrega (o, con id, actualiza), _M modifica, _E elimina.
DELIMITER $$

-- Ramos del catálogo; id NULL = todos.
DROP PROCEDURE IF EXISTS SOL_SEGURO_REF_RAMOS_C $$
CREATE PROCEDURE SOL_SEGURO_REF_RAMOS_C(IN id INT)
BEGIN
    SELECT r.id, r.titulo, r.codigo, r.grupo, r.tipo1, r.tipo2, r.tipo3, r.codigoSuper, r.estado, r.siglas, r.descripcion_corta
      FROM SOL_SEGURO_REF_RAMOS r WHERE id IS NULL OR r.id = id ORDER BY r.id;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REF_RAMOS_M $$
CREATE PROCEDURE SOL_SEGURO_REF_RAMOS_M(IN id INT, IN titulo VARCHAR(250), IN codigo VARCHAR(10), IN grupo VARCHAR(5),
    IN tipo1 VARCHAR(20), IN tipo2 VARCHAR(20), IN tipo3 VARCHAR(20), IN codigoSuper VARCHAR(10), IN estado CHAR(1),
    IN siglas VARCHAR(10), IN descripcion_corta VARCHAR(50))
BEGIN
    UPDATE SOL_SEGURO_REF_RAMOS r
       SET r.titulo = titulo, r.codigo = codigo, r.grupo = grupo, r.tipo1 = tipo1, r.tipo2 = tipo2, r.tipo3 = tipo3,
           r.codigoSuper = codigoSuper, r.estado = IFNULL(estado, r.estado), r.siglas = siglas,
           r.descripcion_corta = descripcion_corta, r.DATE_MODIFICA = NOW()
     WHERE r.id = id;
END $$

-- estado 'C': todas las características del catálogo con estado = si el ramo la tiene; 'E': quita todas las del ramo;
-- 'A': agrega la característica al ramo.
DROP PROCEDURE IF EXISTS SOL_SEGURO_REF_RAMOS_CARACTERISTICAS_DE_C $$
CREATE PROCEDURE SOL_SEGURO_REF_RAMOS_CARACTERISTICAS_DE_C(IN ramo INT, IN caracteristica INT, IN estado CHAR(1))
BEGIN
    IF estado = 'E' THEN
        DELETE FROM SOL_SEGURO_REF_RAMOS_CARACTERISTICAS WHERE SOL_SEGURO_REF_RAMOS_CARACTERISTICAS.ramo = ramo;
    ELSEIF estado = 'A' THEN
        INSERT INTO SOL_SEGURO_REF_RAMOS_CARACTERISTICAS (ramo, caracteristica, estado) VALUES (ramo, caracteristica, 'A')
            ON DUPLICATE KEY UPDATE estado = 'A';
    ELSE
        -- Una tabla temporal da a estado el tipo TINYINT(1), que se lee como bool.
        DROP TEMPORARY TABLE IF EXISTS vr_caracteristicas;
        CREATE TEMPORARY TABLE vr_caracteristicas (ramo INT, caracteristica INT, titulo VARCHAR(250), estado TINYINT(1));
        INSERT INTO vr_caracteristicas
        SELECT ramo, c.id, c.titulo, EXISTS (SELECT 1 FROM SOL_SEGURO_REF_RAMOS_CARACTERISTICAS rc
                                              WHERE rc.ramo = ramo AND rc.caracteristica = c.id AND rc.estado = 'A')
          FROM SOL_SEGURO_REF_CARACTERISTICAS c;
        SELECT v.ramo, v.caracteristica, v.titulo, v.estado FROM vr_caracteristicas v ORDER BY v.titulo;
        DROP TEMPORARY TABLE vr_caracteristicas;
    END IF;
END $$

-- Subramos; ramoId NULL = los de todos los ramos.
DROP PROCEDURE IF EXISTS SOL_SEGURO_REF_SUBRAMOS_C $$
CREATE PROCEDURE SOL_SEGURO_REF_SUBRAMOS_C(IN ramoId INT)
BEGIN
    SELECT s.ramoId, s.id, s.titulo, s.resolucion AS Resolucion, s.estado
      FROM SOL_SEGURO_REF_SUBRAMOS s WHERE ramoId IS NULL OR s.ramoId = ramoId ORDER BY s.ramoId, s.id;
END $$

-- Agrega el subramo, o con idOld de un subramo existente lo modifica (también su código).
DROP PROCEDURE IF EXISTS SOL_SEGURO_REF_SUBRAMOS_A $$
CREATE PROCEDURE SOL_SEGURO_REF_SUBRAMOS_A(IN ramoId INT, IN id VARCHAR(5), IN titulo VARCHAR(250), IN Resolucion VARCHAR(50),
    IN estado CHAR(1), IN idOld VARCHAR(5))
BEGIN
    IF EXISTS (SELECT 1 FROM SOL_SEGURO_REF_SUBRAMOS s WHERE s.ramoId = ramoId AND s.id = id AND (idOld IS NULL OR s.id <> idOld)) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Deducible duplicada';
    END IF;
    IF EXISTS (SELECT 1 FROM SOL_SEGURO_REF_SUBRAMOS s WHERE s.ramoId = ramoId AND s.id = idOld) THEN
        UPDATE SOL_SEGURO_REF_SUBRAMOS s
           SET s.id = id, s.titulo = titulo, s.resolucion = Resolucion, s.estado = IFNULL(estado, s.estado), s.DATE_MODIFICA = NOW()
         WHERE s.ramoId = ramoId AND s.id = idOld;
    ELSE
        INSERT INTO SOL_SEGURO_REF_SUBRAMOS (ramoId, id, titulo, resolucion, estado, DATE_INSERTA)
        VALUES (ramoId, id, titulo, Resolucion, IFNULL(estado, 'A'), NOW());
    END IF;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REF_SUBRAMOS_E $$
CREATE PROCEDURE SOL_SEGURO_REF_SUBRAMOS_E(IN ramoId INT, IN id VARCHAR(5))
BEGIN
    DELETE FROM SOL_SEGURO_REF_SUBRAMOS WHERE SOL_SEGURO_REF_SUBRAMOS.ramoId = ramoId AND SOL_SEGURO_REF_SUBRAMOS.id = id;
END $$

-- Ramos habilitados en la sucursal; los demás filtros NULL = todos.
DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_C $$
CREATE PROCEDURE SOL_SEGURO_RAMOS_C(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN id INT, IN titulo VARCHAR(250),
    IN codigo VARCHAR(10), IN grupo VARCHAR(5), IN estado CHAR(1))
BEGIN
    SELECT r.ciaId, r.sucursal, r.id, r.estado, r.generaFactura, r.primaminima, r.habilitarlistadoBenf, r.reaseguroCobertura
      FROM SOL_SEGURO_RAMOS r JOIN SOL_SEGURO_REF_RAMOS f ON f.id = r.id
     WHERE r.ciaId = ciaId AND r.sucursal = sucursal AND (id IS NULL OR r.id = id)
       AND (titulo IS NULL OR f.titulo LIKE CONCAT('%', titulo, '%')) AND (codigo IS NULL OR f.codigo = codigo)
       AND (grupo IS NULL OR f.grupo = grupo) AND (estado IS NULL OR r.estado = estado)
     ORDER BY r.id;
END $$

-- Los ramos de la sucursal con sus datos del catálogo; id y titulo van primero porque la búsqueda filtra por las dos
-- primeras columnas.
DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_C_TODO $$
CREATE PROCEDURE SOL_SEGURO_RAMOS_C_TODO(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN id INT, IN titulo VARCHAR(250),
    IN codigo VARCHAR(10), IN grupo VARCHAR(5), IN estado CHAR(1))
BEGIN
    SELECT f.id, f.titulo, r.ciaId, r.sucursal, f.codigo, f.grupo, f.tipo1, f.tipo2, f.tipo3, f.codigoSuper
      FROM SOL_SEGURO_RAMOS r JOIN SOL_SEGURO_REF_RAMOS f ON f.id = r.id
     WHERE r.ciaId = ciaId AND r.sucursal = sucursal AND (id IS NULL OR r.id = id)
       AND (titulo IS NULL OR f.titulo LIKE CONCAT('%', titulo, '%')) AND (codigo IS NULL OR f.codigo = codigo)
       AND (grupo IS NULL OR f.grupo = grupo) AND (estado IS NULL OR r.estado = estado)
     ORDER BY f.titulo;
END $$

-- Habilita el ramo en la sucursal o actualiza sus parámetros.
DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_A $$
CREATE PROCEDURE SOL_SEGURO_RAMOS_A(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN id INT, IN generaFactura TINYINT(1),
    IN primaminima DECIMAL(18,2), IN habilitarlistadoBenf TINYINT(1), IN reaseguroCobertura TINYINT(1))
BEGIN
    INSERT INTO SOL_SEGURO_RAMOS (ciaId, sucursal, id, estado, generaFactura, primaminima, habilitarlistadoBenf, reaseguroCobertura)
    VALUES (ciaId, sucursal, id, 'A', IFNULL(generaFactura, 1), IFNULL(primaminima, 0), IFNULL(habilitarlistadoBenf, 0),
            IFNULL(reaseguroCobertura, 0))
    ON DUPLICATE KEY UPDATE generaFactura = VALUES(generaFactura), primaminima = VALUES(primaminima),
        habilitarlistadoBenf = VALUES(habilitarlistadoBenf), reaseguroCobertura = VALUES(reaseguroCobertura);
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_E $$
CREATE PROCEDURE SOL_SEGURO_RAMOS_E(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN id INT)
BEGIN
    DELETE FROM SOL_SEGURO_RAMOS
     WHERE SOL_SEGURO_RAMOS.ciaId = ciaId AND SOL_SEGURO_RAMOS.sucursal = sucursal AND SOL_SEGURO_RAMOS.id = id;
END $$

-- Textos por defecto de las pólizas del ramo en la sucursal. modo 'C' consulta, 'A'/'M' guarda, 'E' elimina.
DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_TEXTOS_CAME $$
CREATE PROCEDURE SOL_SEGURO_RAMOS_TEXTOS_CAME(IN modo CHAR(1), IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramo INT,
    IN riesgoAsegurado VARCHAR(1500), IN texto1 LONGTEXT, IN texto2 LONGTEXT, IN texto3 LONGTEXT, IN texto4 LONGTEXT,
    IN texto5 LONGTEXT, IN texto6 LONGTEXT, IN texto7 LONGTEXT)
BEGIN
    IF modo = 'E' THEN
        DELETE FROM SOL_SEGURO_RAMOS_TEXTOS
         WHERE SOL_SEGURO_RAMOS_TEXTOS.ciaId = ciaId AND SOL_SEGURO_RAMOS_TEXTOS.sucursal = sucursal
           AND SOL_SEGURO_RAMOS_TEXTOS.ramo = ramo;
    ELSEIF modo IN ('A', 'M') THEN
        INSERT INTO SOL_SEGURO_RAMOS_TEXTOS (ciaId, sucursal, ramo, riesgoAsegurado, texto1, texto2, texto3, texto4, texto5, texto6, texto7)
        VALUES (ciaId, sucursal, ramo, riesgoAsegurado, texto1, texto2, texto3, texto4, texto5, texto6, texto7)
        ON DUPLICATE KEY UPDATE riesgoAsegurado = VALUES(riesgoAsegurado), texto1 = VALUES(texto1), texto2 = VALUES(texto2),
            texto3 = VALUES(texto3), texto4 = VALUES(texto4), texto5 = VALUES(texto5), texto6 = VALUES(texto6), texto7 = VALUES(texto7);
    ELSE
        SELECT t.ciaId, t.sucursal, t.ramo, t.riesgoAsegurado, t.texto1, t.texto2, t.texto3, t.texto4, t.texto5, t.texto6, t.texto7
          FROM SOL_SEGURO_RAMOS_TEXTOS t WHERE t.ciaId = ciaId AND t.sucursal = sucursal AND t.ramo = ramo;
    END IF;
END $$

-- Catálogos de vehículos: clases [0], marcas [1], modelos de todas las marcas [2] y carrocerías [3].
DROP PROCEDURE IF EXISTS SOL_SEGURO_REFVEHICULOS_C $$
CREATE PROCEDURE SOL_SEGURO_REFVEHICULOS_C()
BEGIN
    SELECT c.id, c.descripcion FROM SOL_SEGURO_REFVEHICULOS_CLASE c ORDER BY c.descripcion;
    SELECT m.id, m.marca FROM SOL_SEGURO_REFVEHICULOS_MARCA m ORDER BY m.marca;
    SELECT o.id, o.marcaId, o.modelo, o.puertas, o.claseId, o.tonelaje, o.carroceriaId FROM SOL_SEGURO_REFVEHICULOS_MODELO o
     ORDER BY o.marcaId, o.modelo;
    SELECT r.id, r.carroceria FROM SOL_SEGURO_REFVEHICULOS_CARROCERIA r ORDER BY r.carroceria;
END $$

-- Agrega la marca (o, con id, la modifica) y devuelve la fila guardada.
DROP PROCEDURE IF EXISTS SOL_SEGURO_REFVEHICULOS_MARCA_A $$
CREATE PROCEDURE SOL_SEGURO_REFVEHICULOS_MARCA_A(IN id INT, IN marca VARCHAR(100))
BEGIN
    IF EXISTS (SELECT 1 FROM SOL_SEGURO_REFVEHICULOS_MARCA m WHERE m.marca = marca AND (id IS NULL OR m.id <> id)) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'La marca ya está registrada.';
    END IF;
    IF id IS NULL THEN
        INSERT INTO SOL_SEGURO_REFVEHICULOS_MARCA (marca) VALUES (marca);
        SET id = LAST_INSERT_ID();
    ELSE
        UPDATE SOL_SEGURO_REFVEHICULOS_MARCA m SET m.marca = marca WHERE m.id = id;
    END IF;
    SELECT m.id, m.marca FROM SOL_SEGURO_REFVEHICULOS_MARCA m WHERE m.id = id;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REFVEHICULOS_MARCA_M $$
CREATE PROCEDURE SOL_SEGURO_REFVEHICULOS_MARCA_M(IN id INT, IN marca VARCHAR(100))
BEGIN
    CALL SOL_SEGURO_REFVEHICULOS_MARCA_A(id, marca);
END $$

-- Elimina la marca; una marca con modelos o usada en ítems no se elimina. Devuelve la marca si sigue existiendo.
DROP PROCEDURE IF EXISTS SOL_SEGURO_REFVEHICULOS_MARCA_E $$
CREATE PROCEDURE SOL_SEGURO_REFVEHICULOS_MARCA_E(IN id INT)
BEGIN
    IF EXISTS (SELECT 1 FROM SOL_SEGURO_REFVEHICULOS_MODELO o WHERE o.marcaId = id)
       OR EXISTS (SELECT 1 FROM SOL_SEGURO_ITEMS_VEHICULOS v WHERE v.marcaId = id) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'The DELETE statement conflicted with the REFERENCE constraint (SOL_SEGURO_REFVEHICULOS_MARCA).';
    END IF;
    DELETE FROM SOL_SEGURO_REFVEHICULOS_MARCA WHERE SOL_SEGURO_REFVEHICULOS_MARCA.id = id;
    SELECT m.id, m.marca FROM SOL_SEGURO_REFVEHICULOS_MARCA m WHERE m.id = id;
END $$

-- Agrega el modelo a la marca (o, con id, lo modifica) y devuelve la fila guardada.
DROP PROCEDURE IF EXISTS SOL_SEGURO_REFVEHICULOS_MODELO_A $$
CREATE PROCEDURE SOL_SEGURO_REFVEHICULOS_MODELO_A(IN marcaId INT, IN id INT, IN modelo VARCHAR(100), IN puertas INT,
    IN claseId INT, IN tonelaje INT, IN carroceriaId INT)
BEGIN
    IF EXISTS (SELECT 1 FROM SOL_SEGURO_REFVEHICULOS_MODELO o
                WHERE o.marcaId = marcaId AND o.modelo = modelo AND (id IS NULL OR o.id <> id)) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El modelo ya está registrado.';
    END IF;
    IF id IS NULL THEN
        INSERT INTO SOL_SEGURO_REFVEHICULOS_MODELO (marcaId, modelo, puertas, claseId, tonelaje, carroceriaId)
        VALUES (marcaId, modelo, puertas, claseId, tonelaje, carroceriaId);
        SET id = LAST_INSERT_ID();
    ELSE
        UPDATE SOL_SEGURO_REFVEHICULOS_MODELO o
           SET o.modelo = modelo, o.puertas = IFNULL(puertas, o.puertas), o.claseId = claseId, o.tonelaje = tonelaje,
               o.carroceriaId = carroceriaId
         WHERE o.marcaId = marcaId AND o.id = id;
    END IF;
    SELECT o.id, o.marcaId, o.modelo, o.puertas, o.claseId, o.tonelaje, o.carroceriaId
      FROM SOL_SEGURO_REFVEHICULOS_MODELO o WHERE o.marcaId = marcaId AND o.id = id;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REFVEHICULOS_MODELO_M $$
CREATE PROCEDURE SOL_SEGURO_REFVEHICULOS_MODELO_M(IN marcaId INT, IN id INT, IN modelo VARCHAR(100), IN puertas INT,
    IN claseId INT, IN tonelaje INT, IN carroceriaId INT)
BEGIN
    CALL SOL_SEGURO_REFVEHICULOS_MODELO_A(marcaId, id, modelo, puertas, claseId, tonelaje, carroceriaId);
END $$

-- Elimina el modelo si ningún ítem lo usa; devuelve el modelo si sigue existiendo.
DROP PROCEDURE IF EXISTS SOL_SEGURO_REFVEHICULOS_MODELO_E $$
CREATE PROCEDURE SOL_SEGURO_REFVEHICULOS_MODELO_E(IN marcaId INT, IN id INT)
BEGIN
    IF EXISTS (SELECT 1 FROM SOL_SEGURO_ITEMS_VEHICULOS v WHERE v.marcaId = marcaId AND v.modeloId = id) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'The DELETE statement conflicted with the REFERENCE constraint (SOL_SEGURO_REFVEHICULOS_MODELO).';
    END IF;
    DELETE FROM SOL_SEGURO_REFVEHICULOS_MODELO
     WHERE SOL_SEGURO_REFVEHICULOS_MODELO.marcaId = marcaId AND SOL_SEGURO_REFVEHICULOS_MODELO.id = id;
    SELECT o.id FROM SOL_SEGURO_REFVEHICULOS_MODELO o WHERE o.marcaId = marcaId AND o.id = id;
END $$

-- Tipos de vehículo; id NULL = todos.
DROP PROCEDURE IF EXISTS SOL_SEGURO_REFVEHICULOS_TIPO_C $$
CREATE PROCEDURE SOL_SEGURO_REFVEHICULOS_TIPO_C(IN id INT)
BEGIN
    SELECT t.id, t.tipo FROM SOL_SEGURO_REFVEHICULOS_TIPO t WHERE id IS NULL OR t.id = id ORDER BY t.tipo;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REFVEHICULOS_TIPO_A $$
CREATE PROCEDURE SOL_SEGURO_REFVEHICULOS_TIPO_A(IN tipo VARCHAR(50))
BEGIN
    CALL SOL_SEGURO_REFVEHICULOS_TIPO_M(NULL, tipo);
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REFVEHICULOS_TIPO_M $$
CREATE PROCEDURE SOL_SEGURO_REFVEHICULOS_TIPO_M(IN id INT, IN tipo VARCHAR(50))
BEGIN
    IF EXISTS (SELECT 1 FROM SOL_SEGURO_REFVEHICULOS_TIPO t WHERE t.tipo = tipo AND (id IS NULL OR t.id <> id)) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El tipo de vehículo ya está registrado.';
    END IF;
    IF id IS NULL THEN
        INSERT INTO SOL_SEGURO_REFVEHICULOS_TIPO (tipo) VALUES (tipo);
    ELSE
        UPDATE SOL_SEGURO_REFVEHICULOS_TIPO t SET t.tipo = tipo WHERE t.id = id;
    END IF;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REFVEHICULOS_TIPO_E $$
CREATE PROCEDURE SOL_SEGURO_REFVEHICULOS_TIPO_E(IN id INT)
BEGIN
    DELETE FROM SOL_SEGURO_REFVEHICULOS_TIPO WHERE SOL_SEGURO_REFVEHICULOS_TIPO.id = id;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REFVEHICULOS_CLASE_C $$
CREATE PROCEDURE SOL_SEGURO_REFVEHICULOS_CLASE_C()
BEGIN
    SELECT c.id, c.tipo, c.descripcion, c.ocupantes, c.asistencia, c.abreviatura
      FROM SOL_SEGURO_REFVEHICULOS_CLASE c ORDER BY c.descripcion;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REFVEHICULOS_CLASE_A $$
CREATE PROCEDURE SOL_SEGURO_REFVEHICULOS_CLASE_A(IN id INT, IN tipo INT, IN descripcion VARCHAR(100), IN ocupantes SMALLINT,
    IN asistencia TINYINT(1), IN abreviatura VARCHAR(10))
BEGIN
    IF EXISTS (SELECT 1 FROM SOL_SEGURO_REFVEHICULOS_CLASE c WHERE c.descripcion = descripcion AND (id IS NULL OR c.id <> id)) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El nombre de la clase de vehículo ya está registrado.';
    END IF;
    IF id IS NULL THEN
        INSERT INTO SOL_SEGURO_REFVEHICULOS_CLASE (tipo, descripcion, ocupantes, asistencia, abreviatura)
        VALUES (tipo, descripcion, ocupantes, asistencia, abreviatura);
    ELSE
        UPDATE SOL_SEGURO_REFVEHICULOS_CLASE c
           SET c.tipo = tipo, c.descripcion = descripcion, c.ocupantes = ocupantes, c.asistencia = asistencia,
               c.abreviatura = abreviatura
         WHERE c.id = id;
    END IF;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REFVEHICULOS_CLASE_M $$
CREATE PROCEDURE SOL_SEGURO_REFVEHICULOS_CLASE_M(IN id INT, IN tipo INT, IN descripcion VARCHAR(100), IN ocupantes SMALLINT,
    IN asistencia TINYINT(1), IN abreviatura VARCHAR(10))
BEGIN
    CALL SOL_SEGURO_REFVEHICULOS_CLASE_A(id, tipo, descripcion, ocupantes, asistencia, abreviatura);
END $$

-- Elimina la clase; devuelve la clase si sigue existiendo.
DROP PROCEDURE IF EXISTS SOL_SEGURO_REFVEHICULOS_CLASE_E $$
CREATE PROCEDURE SOL_SEGURO_REFVEHICULOS_CLASE_E(IN id INT)
BEGIN
    DELETE FROM SOL_SEGURO_REFVEHICULOS_CLASE WHERE SOL_SEGURO_REFVEHICULOS_CLASE.id = id;
    SELECT c.id FROM SOL_SEGURO_REFVEHICULOS_CLASE c WHERE c.id = id;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REFVEHICULOS_CARROCERIA_C $$
CREATE PROCEDURE SOL_SEGURO_REFVEHICULOS_CARROCERIA_C(IN id INT)
BEGIN
    SELECT c.id, c.carroceria AS CARROCERIA FROM SOL_SEGURO_REFVEHICULOS_CARROCERIA c
     WHERE id IS NULL OR c.id = id ORDER BY c.carroceria;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REFVEHICULOS_CARROCERIA_A $$
CREATE PROCEDURE SOL_SEGURO_REFVEHICULOS_CARROCERIA_A(IN CARROCERIA VARCHAR(50))
BEGIN
    CALL SOL_SEGURO_REFVEHICULOS_CARROCERIA_M(NULL, CARROCERIA);
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REFVEHICULOS_CARROCERIA_M $$
CREATE PROCEDURE SOL_SEGURO_REFVEHICULOS_CARROCERIA_M(IN id INT, IN CARROCERIA VARCHAR(50))
BEGIN
    IF EXISTS (SELECT 1 FROM SOL_SEGURO_REFVEHICULOS_CARROCERIA c WHERE c.carroceria = CARROCERIA AND (id IS NULL OR c.id <> id)) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'La carrocería ya está registrada.';
    END IF;
    IF id IS NULL THEN
        INSERT INTO SOL_SEGURO_REFVEHICULOS_CARROCERIA (carroceria) VALUES (CARROCERIA);
    ELSE
        UPDATE SOL_SEGURO_REFVEHICULOS_CARROCERIA c SET c.carroceria = CARROCERIA WHERE c.id = id;
    END IF;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REFVEHICULOS_CARROCERIA_E $$
CREATE PROCEDURE SOL_SEGURO_REFVEHICULOS_CARROCERIA_E(IN id INT)
BEGIN
    DELETE FROM SOL_SEGURO_REFVEHICULOS_CARROCERIA WHERE SOL_SEGURO_REFVEHICULOS_CARROCERIA.id = id;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REFVEHICULOS_SERVICIO_C $$
CREATE PROCEDURE SOL_SEGURO_REFVEHICULOS_SERVICIO_C(IN id INT)
BEGIN
    SELECT s.id, s.servicio AS SERVICIO FROM SOL_SEGURO_REFVEHICULOS_SERVICIO s WHERE id IS NULL OR s.id = id ORDER BY s.servicio;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REFVEHICULOS_SERVICIO_A $$
CREATE PROCEDURE SOL_SEGURO_REFVEHICULOS_SERVICIO_A(IN SERVICIO VARCHAR(50))
BEGIN
    CALL SOL_SEGURO_REFVEHICULOS_SERVICIO_M(NULL, SERVICIO);
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REFVEHICULOS_SERVICIO_M $$
CREATE PROCEDURE SOL_SEGURO_REFVEHICULOS_SERVICIO_M(IN id INT, IN SERVICIO VARCHAR(50))
BEGIN
    IF EXISTS (SELECT 1 FROM SOL_SEGURO_REFVEHICULOS_SERVICIO s WHERE s.servicio = SERVICIO AND (id IS NULL OR s.id <> id)) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'La servicio ya está registrada.';
    END IF;
    IF id IS NULL THEN
        INSERT INTO SOL_SEGURO_REFVEHICULOS_SERVICIO (servicio) VALUES (SERVICIO);
    ELSE
        UPDATE SOL_SEGURO_REFVEHICULOS_SERVICIO s SET s.servicio = SERVICIO WHERE s.id = id;
    END IF;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REFVEHICULOS_SERVICIO_E $$
CREATE PROCEDURE SOL_SEGURO_REFVEHICULOS_SERVICIO_E(IN id INT)
BEGIN
    DELETE FROM SOL_SEGURO_REFVEHICULOS_SERVICIO WHERE SOL_SEGURO_REFVEHICULOS_SERVICIO.id = id;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REFVEHICULOS_COLORES_C $$
CREATE PROCEDURE SOL_SEGURO_REFVEHICULOS_COLORES_C(IN id INT)
BEGIN
    SELECT c.id, c.titulo FROM SOL_SEGURO_REFVEHICULOS_COLORES c WHERE id IS NULL OR c.id = id ORDER BY c.titulo;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REFVEHICULOS_COLORES_A $$
CREATE PROCEDURE SOL_SEGURO_REFVEHICULOS_COLORES_A(IN titulo VARCHAR(50))
BEGIN
    CALL SOL_SEGURO_REFVEHICULOS_COLORES_M(NULL, titulo);
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REFVEHICULOS_COLORES_M $$
CREATE PROCEDURE SOL_SEGURO_REFVEHICULOS_COLORES_M(IN id INT, IN titulo VARCHAR(50))
BEGIN
    IF EXISTS (SELECT 1 FROM SOL_SEGURO_REFVEHICULOS_COLORES c WHERE c.titulo = titulo AND (id IS NULL OR c.id <> id)) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El color ya está registrado.';
    END IF;
    IF id IS NULL THEN
        INSERT INTO SOL_SEGURO_REFVEHICULOS_COLORES (titulo) VALUES (titulo);
    ELSE
        UPDATE SOL_SEGURO_REFVEHICULOS_COLORES c SET c.titulo = titulo WHERE c.id = id;
    END IF;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REFVEHICULOS_COLORES_E $$
CREATE PROCEDURE SOL_SEGURO_REFVEHICULOS_COLORES_E(IN id INT)
BEGIN
    DELETE FROM SOL_SEGURO_REFVEHICULOS_COLORES WHERE SOL_SEGURO_REFVEHICULOS_COLORES.id = id;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REFVEHICULOS_ASISTENCIA_C $$
CREATE PROCEDURE SOL_SEGURO_REFVEHICULOS_ASISTENCIA_C()
BEGIN
    SELECT a.id, a.nombre, a.estado, a.secuencia FROM SOL_SEGURO_REFVEHICULOS_ASISTENCIA a ORDER BY a.secuencia, a.nombre;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REFVEHICULOS_ASISTENCIA_A $$
CREATE PROCEDURE SOL_SEGURO_REFVEHICULOS_ASISTENCIA_A(IN nombre VARCHAR(100), IN secuencia INT)
BEGIN
    CALL SOL_SEGURO_REFVEHICULOS_ASISTENCIA_M(NULL, nombre, 'A', secuencia);
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REFVEHICULOS_ASISTENCIA_M $$
CREATE PROCEDURE SOL_SEGURO_REFVEHICULOS_ASISTENCIA_M(IN id INT, IN nombre VARCHAR(100), IN estado CHAR(1), IN secuencia INT)
BEGIN
    IF EXISTS (SELECT 1 FROM SOL_SEGURO_REFVEHICULOS_ASISTENCIA a WHERE a.nombre = nombre AND (id IS NULL OR a.id <> id)) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El nombre de la asistencia ya está registrado.';
    END IF;
    IF id IS NULL THEN
        INSERT INTO SOL_SEGURO_REFVEHICULOS_ASISTENCIA (nombre, estado, secuencia) VALUES (nombre, IFNULL(estado, 'A'), IFNULL(secuencia, 0));
    ELSE
        UPDATE SOL_SEGURO_REFVEHICULOS_ASISTENCIA a
           SET a.nombre = nombre, a.estado = IFNULL(estado, a.estado), a.secuencia = IFNULL(secuencia, 0)
         WHERE a.id = id;
    END IF;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_REFVEHICULOS_ASISTENCIA_E $$
CREATE PROCEDURE SOL_SEGURO_REFVEHICULOS_ASISTENCIA_E(IN id INT)
BEGIN
    DELETE FROM SOL_SEGURO_REFVEHICULOS_ASISTENCIA WHERE SOL_SEGURO_REFVEHICULOS_ASISTENCIA.id = id;
END $$

DELIMITER ;
