-- Asignación por compañía, sucursal y ramo (MenuParametros/AsignacionRamos) y las coberturas de un ramo que leen los
-- controles de emisión.
DELIMITER $$

-- Coberturas asignadas en la sucursal; ramo NULL = todos los ramos.
DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_COBERTURAS_C $$
CREATE PROCEDURE SOL_SEGURO_RAMOS_COBERTURAS_C(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramo INT)
BEGIN
    SELECT c.ciaId, c.sucursal, c.ramoId, c.id, f.titulo, c.estado, c.esBasica, c.esSobre1000, c.sumaAcapital, c.requerido,
           c.reaseguroCobertura
      FROM SOL_SEGURO_RAMOS_COBERTURAS c JOIN SOL_SEGURO_REF_COBERTURAS f ON f.id = c.id
     WHERE c.ciaId = ciaId AND c.sucursal = sucursal AND (ramo IS NULL OR c.ramoId = ramo)
     ORDER BY c.ramoId, f.titulo;
END $$

-- Búsqueda de coberturas del ramo: campo 1 código (comienza por valor), otro descripción (contiene valor); soloActivos
-- 'True'/1 deja las activas; basica 1 básicas, 0 adicionales, NULL todas; excluirXml
-- <root><excluir coberturaId="12"/>…</root> las ya tomadas.
DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_COBERTURAS_CI $$
CREATE PROCEDURE SOL_SEGURO_RAMOS_COBERTURAS_CI(IN campo VARCHAR(5), IN valor VARCHAR(250), IN soloActivos VARCHAR(5),
    IN maxRegistros INT, IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramo INT, IN basica TINYINT(1), IN excluirXml LONGTEXT)
BEGIN
    DECLARE vMax INT DEFAULT IFNULL(maxRegistros, 1000000);
    DECLARE vExcluir TEXT DEFAULT REPLACE(TRIM(ExtractValue(IFNULL(excluirXml, '<root/>'), '//excluir/@coberturaId')), ' ', ',');
    SELECT c.ramoId, c.id, f.titulo AS descripcion, f.subCoberturaDe, s.titulo AS NombreSubCobertura, c.esBasica AS basica,
           c.requerido, c.sumaAcapital AS `Suma a Capital`, c.esSobre1000
      FROM SOL_SEGURO_RAMOS_COBERTURAS c JOIN SOL_SEGURO_REF_COBERTURAS f ON f.id = c.id
      LEFT JOIN SOL_SEGURO_REF_COBERTURAS s ON s.id = f.subCoberturaDe
     WHERE c.ciaId = ciaId AND c.sucursal = sucursal AND c.ramoId = ramo
       AND (basica IS NULL OR c.esBasica = basica)
       AND (IFNULL(soloActivos, '') NOT IN ('1', 'True') OR (c.estado = 'A' AND f.estado = 'A'))
       AND FIND_IN_SET(c.id, vExcluir) = 0
       AND (IFNULL(valor, '') = '' OR IF(campo = '1', f.codigo LIKE CONCAT(valor, '%'), f.titulo LIKE CONCAT('%', valor, '%')))
     ORDER BY f.titulo
     LIMIT vMax;
END $$

-- Exclusiones asignadas al ramo en la sucursal, para la búsqueda de la emisión: lo escrito busca por id o por título;
-- excluirXml (<root><excluir exclusionId="…"/></root>) deja fuera las que el documento ya tiene.
DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_EXCLUSIONES_CI $$
CREATE PROCEDURE SOL_SEGURO_RAMOS_EXCLUSIONES_CI(IN campo VARCHAR(5), IN valor VARCHAR(250), IN soloActivos VARCHAR(5),
    IN maxRegistros INT, IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramo INT, IN excluirXml LONGTEXT)
BEGIN
    DECLARE vMax INT DEFAULT IFNULL(maxRegistros, 1000000);
    DECLARE vExcluir TEXT DEFAULT REPLACE(TRIM(ExtractValue(IFNULL(excluirXml, '<root/>'), '//excluir/@exclusionId')), ' ', ',');
    SELECT e.ciaId, e.sucursal, e.ramoId, e.exclusionId AS id, f.titulo AS descripcion
      FROM SOL_SEGURO_RAMOS_EXCLUSIONES e JOIN SOL_SEGURO_REF_EXCLUSIONES f ON f.id = e.exclusionId
     WHERE e.ciaId = ciaId AND e.sucursal = sucursal AND e.ramoId = ramo
       AND (IFNULL(soloActivos, '') NOT IN ('1', 'True') OR (e.estado = 'A' AND f.estado = 'A'))
       AND FIND_IN_SET(e.exclusionId, vExcluir) = 0
       AND (IFNULL(valor, '') = '' OR e.exclusionId = valor OR f.titulo LIKE CONCAT('%', valor, '%'))
     ORDER BY f.titulo
     LIMIT vMax;
END $$

-- Ramos habilitados en la sucursal; estado NULL = todos.
DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_SUCURSAL_C $$
CREATE PROCEDURE SOL_SEGURO_RAMOS_SUCURSAL_C(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN estado CHAR(1))
BEGIN
    SELECT f.id, f.titulo FROM SOL_SEGURO_RAMOS r JOIN SOL_SEGURO_REF_RAMOS f ON f.id = r.id
     WHERE r.ciaId = ciaId AND r.sucursal = sucursal AND (estado IS NULL OR r.estado = estado) ORDER BY f.titulo;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_COBERTURAS_A $$
CREATE PROCEDURE SOL_SEGURO_RAMOS_COBERTURAS_A(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramoId INT, IN id INT, IN estado CHAR(1),
    IN esBasica TINYINT(1), IN esSobre1000 TINYINT(1), IN sumaAcapital TINYINT(1), IN requerido TINYINT(1), IN reaseguroCobertura TINYINT(1))
BEGIN
    INSERT INTO SOL_SEGURO_RAMOS_COBERTURAS (ciaId, sucursal, ramoId, id, estado, esBasica, esSobre1000, sumaAcapital, requerido, reaseguroCobertura)
    VALUES (ciaId, sucursal, ramoId, id, IFNULL(estado, 'A'), IFNULL(esBasica, 0), IFNULL(esSobre1000, 0), IFNULL(sumaAcapital, 0),
            IFNULL(requerido, 0), IFNULL(reaseguroCobertura, 0))
    ON DUPLICATE KEY UPDATE estado = VALUES(estado), esBasica = VALUES(esBasica), esSobre1000 = VALUES(esSobre1000),
        sumaAcapital = VALUES(sumaAcapital), requerido = VALUES(requerido), reaseguroCobertura = VALUES(reaseguroCobertura);
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_COBERTURAS_M $$
CREATE PROCEDURE SOL_SEGURO_RAMOS_COBERTURAS_M(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramoId INT, IN id INT, IN estado CHAR(1),
    IN esBasica TINYINT(1), IN esSobre1000 TINYINT(1), IN sumaAcapital TINYINT(1), IN requerido TINYINT(1), IN reaseguroCobertura TINYINT(1))
BEGIN
    UPDATE SOL_SEGURO_RAMOS_COBERTURAS c
       SET c.estado = IFNULL(estado, c.estado), c.esBasica = IFNULL(esBasica, 0), c.esSobre1000 = IFNULL(esSobre1000, 0),
           c.sumaAcapital = IFNULL(sumaAcapital, 0), c.requerido = IFNULL(requerido, 0), c.reaseguroCobertura = IFNULL(reaseguroCobertura, 0)
     WHERE c.ciaId = ciaId AND c.sucursal = sucursal AND c.ramoId = ramoId AND c.id = id;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_COBERTURAS_E $$
CREATE PROCEDURE SOL_SEGURO_RAMOS_COBERTURAS_E(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramoId INT, IN id INT)
BEGIN
    DELETE a FROM SOL_SEGURO_RAMOS_COBERTURAS a WHERE a.ciaId = ciaId AND a.sucursal = sucursal AND a.ramoId = ramoId AND a.id = id;
END $$

-- Tablas de asignación SOL_SEGURO_RAMOS_<X>: _C con ramoId y estado NULL = todos, _A alta (o la actualiza), _E baja.
DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_ACCESORIOS_C $$
CREATE PROCEDURE SOL_SEGURO_RAMOS_ACCESORIOS_C(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramoId INT, IN estado CHAR(1))
BEGIN
    SELECT a.ciaId, a.sucursal, a.ramoId, a.id, a.estado, a.valor FROM SOL_SEGURO_RAMOS_ACCESORIOS a
     WHERE a.ciaId = ciaId AND a.sucursal = sucursal AND (ramoId IS NULL OR a.ramoId = ramoId) AND (estado IS NULL OR a.estado = estado)
     ORDER BY a.ramoId, a.id;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_ACCESORIOS_A $$
CREATE PROCEDURE SOL_SEGURO_RAMOS_ACCESORIOS_A(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramoId INT, IN id INT, IN estado CHAR(1), IN valor DECIMAL(18,2))
BEGIN
    INSERT INTO SOL_SEGURO_RAMOS_ACCESORIOS (ciaId, sucursal, ramoId, id, estado, valor) VALUES (ciaId, sucursal, ramoId, id, IFNULL(estado, 'A'), valor)
    ON DUPLICATE KEY UPDATE estado = VALUES(estado), valor = VALUES(valor);
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_ACCESORIOS_E $$
CREATE PROCEDURE SOL_SEGURO_RAMOS_ACCESORIOS_E(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramoId INT, IN id INT)
BEGIN
    DELETE a FROM SOL_SEGURO_RAMOS_ACCESORIOS a WHERE a.ciaId = ciaId AND a.sucursal = sucursal AND a.ramoId = ramoId AND a.id = id;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_CLAUSULAS_C $$
CREATE PROCEDURE SOL_SEGURO_RAMOS_CLAUSULAS_C(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramoId INT, IN estado CHAR(1))
BEGIN
    SELECT a.ciaId, a.sucursal, a.ramoId, a.id, a.estado FROM SOL_SEGURO_RAMOS_CLAUSULAS a
     WHERE a.ciaId = ciaId AND a.sucursal = sucursal AND (ramoId IS NULL OR a.ramoId = ramoId) AND (estado IS NULL OR a.estado = estado)
     ORDER BY a.ramoId, a.id;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_CLAUSULAS_A $$
CREATE PROCEDURE SOL_SEGURO_RAMOS_CLAUSULAS_A(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramoId INT, IN id INT, IN estado CHAR(1))
BEGIN
    INSERT INTO SOL_SEGURO_RAMOS_CLAUSULAS (ciaId, sucursal, ramoId, id, estado) VALUES (ciaId, sucursal, ramoId, id, IFNULL(estado, 'A'))
    ON DUPLICATE KEY UPDATE estado = VALUES(estado);
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_CLAUSULAS_E $$
CREATE PROCEDURE SOL_SEGURO_RAMOS_CLAUSULAS_E(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramoId INT, IN id INT)
BEGIN
    DELETE a FROM SOL_SEGURO_RAMOS_CLAUSULAS a WHERE a.ciaId = ciaId AND a.sucursal = sucursal AND a.ramoId = ramoId AND a.id = id;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_DEDUCIBLES_C $$
CREATE PROCEDURE SOL_SEGURO_RAMOS_DEDUCIBLES_C(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramoId INT, IN estado CHAR(1))
BEGIN
    SELECT a.ciaId, a.sucursal, a.ramoId, a.id, a.estado FROM SOL_SEGURO_RAMOS_DEDUCIBLES a
     WHERE a.ciaId = ciaId AND a.sucursal = sucursal AND (ramoId IS NULL OR a.ramoId = ramoId) AND (estado IS NULL OR a.estado = estado)
     ORDER BY a.ramoId, a.id;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_DEDUCIBLES_A $$
CREATE PROCEDURE SOL_SEGURO_RAMOS_DEDUCIBLES_A(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramoId INT, IN id INT, IN estado CHAR(1))
BEGIN
    INSERT INTO SOL_SEGURO_RAMOS_DEDUCIBLES (ciaId, sucursal, ramoId, id, estado) VALUES (ciaId, sucursal, ramoId, id, IFNULL(estado, 'A'))
    ON DUPLICATE KEY UPDATE estado = VALUES(estado);
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_DEDUCIBLES_E $$
CREATE PROCEDURE SOL_SEGURO_RAMOS_DEDUCIBLES_E(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramoId INT, IN id INT)
BEGIN
    DELETE a FROM SOL_SEGURO_RAMOS_DEDUCIBLES a WHERE a.ciaId = ciaId AND a.sucursal = sucursal AND a.ramoId = ramoId AND a.id = id;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_GIROS_DE_NEGOCIOS_C $$
CREATE PROCEDURE SOL_SEGURO_RAMOS_GIROS_DE_NEGOCIOS_C(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramoId INT, IN estado CHAR(1))
BEGIN
    SELECT a.ciaId, a.sucursal, a.ramoId, a.id, a.estado FROM SOL_SEGURO_RAMOS_GIROS_DE_NEGOCIOS a
     WHERE a.ciaId = ciaId AND a.sucursal = sucursal AND (ramoId IS NULL OR a.ramoId = ramoId) AND (estado IS NULL OR a.estado = estado)
     ORDER BY a.ramoId, a.id;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_GIROS_DE_NEGOCIOS_A $$
CREATE PROCEDURE SOL_SEGURO_RAMOS_GIROS_DE_NEGOCIOS_A(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramoId INT, IN id INT, IN estado CHAR(1))
BEGIN
    INSERT INTO SOL_SEGURO_RAMOS_GIROS_DE_NEGOCIOS (ciaId, sucursal, ramoId, id, estado) VALUES (ciaId, sucursal, ramoId, id, IFNULL(estado, 'A'))
    ON DUPLICATE KEY UPDATE estado = VALUES(estado);
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_GIROS_DE_NEGOCIOS_E $$
CREATE PROCEDURE SOL_SEGURO_RAMOS_GIROS_DE_NEGOCIOS_E(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramoId INT, IN id INT)
BEGIN
    DELETE a FROM SOL_SEGURO_RAMOS_GIROS_DE_NEGOCIOS a WHERE a.ciaId = ciaId AND a.sucursal = sucursal AND a.ramoId = ramoId AND a.id = id;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_OBJETOS_C $$
CREATE PROCEDURE SOL_SEGURO_RAMOS_OBJETOS_C(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramoId INT, IN estado CHAR(1))
BEGIN
    SELECT a.ciaId, a.sucursal, a.ramoId, a.id, a.estado, a.sumaAcapital FROM SOL_SEGURO_RAMOS_OBJETOS a
     WHERE a.ciaId = ciaId AND a.sucursal = sucursal AND (ramoId IS NULL OR a.ramoId = ramoId) AND (estado IS NULL OR a.estado = estado)
     ORDER BY a.ramoId, a.id;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_OBJETOS_A $$
CREATE PROCEDURE SOL_SEGURO_RAMOS_OBJETOS_A(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramoId INT, IN id INT, IN estado CHAR(1), IN sumaAcapital TINYINT(1))
BEGIN
    INSERT INTO SOL_SEGURO_RAMOS_OBJETOS (ciaId, sucursal, ramoId, id, estado, sumaAcapital) VALUES (ciaId, sucursal, ramoId, id, IFNULL(estado, 'A'), IFNULL(sumaAcapital, 1))
    ON DUPLICATE KEY UPDATE estado = VALUES(estado), sumaAcapital = VALUES(sumaAcapital);
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_OBJETOS_E $$
CREATE PROCEDURE SOL_SEGURO_RAMOS_OBJETOS_E(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramoId INT, IN id INT)
BEGIN
    DELETE a FROM SOL_SEGURO_RAMOS_OBJETOS a WHERE a.ciaId = ciaId AND a.sucursal = sucursal AND a.ramoId = ramoId AND a.id = id;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_SUBRAMOS_C $$
CREATE PROCEDURE SOL_SEGURO_RAMOS_SUBRAMOS_C(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramoId INT, IN estado CHAR(1))
BEGIN
    SELECT a.ciaId, a.sucursal, a.ramoId, a.id, a.estado FROM SOL_SEGURO_RAMOS_SUBRAMOS a
     WHERE a.ciaId = ciaId AND a.sucursal = sucursal AND (ramoId IS NULL OR a.ramoId = ramoId) AND (estado IS NULL OR a.estado = estado)
     ORDER BY a.ramoId, a.id;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_SUBRAMOS_A $$
CREATE PROCEDURE SOL_SEGURO_RAMOS_SUBRAMOS_A(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramoId INT, IN id VARCHAR(5), IN estado CHAR(1))
BEGIN
    INSERT INTO SOL_SEGURO_RAMOS_SUBRAMOS (ciaId, sucursal, ramoId, id, estado) VALUES (ciaId, sucursal, ramoId, id, IFNULL(estado, 'A'))
    ON DUPLICATE KEY UPDATE estado = VALUES(estado);
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_SUBRAMOS_E $$
CREATE PROCEDURE SOL_SEGURO_RAMOS_SUBRAMOS_E(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramoId INT, IN id VARCHAR(5))
BEGIN
    DELETE a FROM SOL_SEGURO_RAMOS_SUBRAMOS a WHERE a.ciaId = ciaId AND a.sucursal = sucursal AND a.ramoId = ramoId AND a.id = id;
END $$

-- Otros servicios asignados en la sucursal; ramoId NULL = todos.
DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_OTROS_SERVICIOS_C $$
CREATE PROCEDURE SOL_SEGURO_RAMOS_OTROS_SERVICIOS_C(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramoId INT)
BEGIN
    SELECT a.ciaId, a.sucursal, a.ramoId, a.id, a.impuestos FROM SOL_SEGURO_RAMOS_OTROS_SERVICIOS a
     WHERE a.ciaId = ciaId AND a.sucursal = sucursal AND (ramoId IS NULL OR a.ramoId = ramoId) ORDER BY a.ramoId, a.id;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_OTROS_SERVICIOS_A $$
CREATE PROCEDURE SOL_SEGURO_RAMOS_OTROS_SERVICIOS_A(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramoId INT, IN id INT, IN impuestos TINYINT(1))
BEGIN
    IF EXISTS (SELECT 1 FROM SOL_SEGURO_RAMOS_OTROS_SERVICIOS a WHERE a.ciaId = ciaId AND a.sucursal = sucursal AND a.ramoId = ramoId AND a.id = id) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Deducible duplicada';
    END IF;
    INSERT INTO SOL_SEGURO_RAMOS_OTROS_SERVICIOS (ciaId, sucursal, ramoId, id, impuestos) VALUES (ciaId, sucursal, ramoId, id, IFNULL(impuestos, 0));
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_OTROS_SERVICIOS_M $$
CREATE PROCEDURE SOL_SEGURO_RAMOS_OTROS_SERVICIOS_M(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramoId INT, IN id INT, IN impuestos TINYINT(1))
BEGIN
    UPDATE SOL_SEGURO_RAMOS_OTROS_SERVICIOS a SET a.impuestos = IFNULL(impuestos, 0)
     WHERE a.ciaId = ciaId AND a.sucursal = sucursal AND a.ramoId = ramoId AND a.id = id;
END $$

DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_OTROS_SERVICIOS_E $$
CREATE PROCEDURE SOL_SEGURO_RAMOS_OTROS_SERVICIOS_E(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN ramoId INT, IN id INT)
BEGIN
    DELETE a FROM SOL_SEGURO_RAMOS_OTROS_SERVICIOS a WHERE a.ciaId = ciaId AND a.sucursal = sucursal AND a.ramoId = ramoId AND a.id = id;
END $$

-- Desglose de los objetos del ramo en subobjetos. modo 'C': 0 subobjetos (id, descrip_Larga), 1 desglose de la sucursal;
-- modo 'A': aplica xml <t><r ramoId=".." idObjeto=".." idDesglose=".." t="A|E"/>…</t>.
DROP PROCEDURE IF EXISTS SP_SEGURO_LISTADO_SUBOBJETOS $$
CREATE PROCEDURE SP_SEGURO_LISTADO_SUBOBJETOS(IN ciaId VARCHAR(5), IN sucursal BIGINT, IN modo CHAR(1), IN xml LONGTEXT)
BEGIN
    DECLARE i INT DEFAULT 1;
    DECLARE n INT DEFAULT IFNULL(ExtractValue(xml, 'count(/t/r)'), 0);
    IF modo = 'C' THEN
        SELECT g.id, g.descrip_Larga FROM SOL_SEGURO_REFGENERICAS g WHERE g.tipo = 'SUBOBJETO' AND g.estado = 'A' ORDER BY g.descrip_Larga;
        SELECT d.ramoId, d.idObjeto, d.idDesglose, g.descrip_Larga FROM SOL_SEGURO_RAMOS_OBJETOS_DESGLOSE d
          LEFT JOIN SOL_SEGURO_REFGENERICAS g ON g.tipo = 'SUBOBJETO' AND g.id = d.idDesglose
         WHERE d.ciaId = ciaId AND d.sucursal = sucursal ORDER BY d.ramoId, d.idObjeto, g.descrip_Larga;
    ELSE
        WHILE i <= n DO
            IF ExtractValue(xml, CONCAT('/t/r[', i, ']/@t')) = 'E' THEN
                DELETE d FROM SOL_SEGURO_RAMOS_OBJETOS_DESGLOSE d WHERE d.ciaId = ciaId AND d.sucursal = sucursal
                   AND d.ramoId = ExtractValue(xml, CONCAT('/t/r[', i, ']/@ramoId'))
                   AND d.idObjeto = ExtractValue(xml, CONCAT('/t/r[', i, ']/@idObjeto'))
                   AND d.idDesglose = ExtractValue(xml, CONCAT('/t/r[', i, ']/@idDesglose'));
            ELSE
                INSERT IGNORE INTO SOL_SEGURO_RAMOS_OBJETOS_DESGLOSE (ciaId, sucursal, ramoId, idObjeto, idDesglose)
                VALUES (ciaId, sucursal, ExtractValue(xml, CONCAT('/t/r[', i, ']/@ramoId')),
                        ExtractValue(xml, CONCAT('/t/r[', i, ']/@idObjeto')), ExtractValue(xml, CONCAT('/t/r[', i, ']/@idDesglose')));
            END IF;
            SET i = i + 1;
        END WHILE;
    END IF;
END $$

DELIMITER ;
