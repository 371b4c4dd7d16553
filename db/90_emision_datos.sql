-- Datos con que un usuario nuevo emite una póliza (compañía POR, sucursal 1): tipos de documento de emisión y endoso,
-- un ramo de cada grupo con sus características, coberturas (básicas y adicionales), objetos, deducibles y cláusulas
-- asignados, tipos de negocio y vías de transporte, un cliente persona y uno empresa, un broker con un agente y sus
-- comisiones, coaseguradoras, una reaseguradora, un contrato de reaseguro vigente, los consecutivos y los parámetros de
-- emisión de SOL_GEN_PARAMETROS (7 coberturas de incendio y terremoto, 20 prima en depósito %, 21 prima mínima,
-- 22 cláusula flotante y objeto mercadería, 34 días máximos de vigencia general / fidelidad, 35 permite prima cero).
INSERT IGNORE INTO SOL_SEGURO_REF_TIPODOCUMENTO_EMISION (id, titulo) VALUES (1, 'EMISIÓN'), (2, 'ADICIÓN'), (3, 'DISMINUCIÓN');

INSERT IGNORE INTO SOL_SEGURO_REF_RAMOS (id, titulo, codigo, grupo, tipo1, siglas, descripcion_corta) VALUES
    (1, 'INCENDIO Y LÍNEAS ALIADAS', '01', 'IT', 'GENERALES', 'INC', 'INCENDIO'),
    (6, 'VIDA EN GRUPO', '06', 'VI', 'VIDA', 'VID', 'VIDA'),
    (7, 'TRANSPORTE', '07', 'TR', 'GENERALES', 'TRA', 'TRANSPORTE'),
    (12, 'RESPONSABILIDAD CIVIL', '12', 'GE', 'GENERALES', 'RC', 'RESP. CIVIL'),
    (21, 'FIANZAS DE FIEL CUMPLIMIENTO', '21', 'FI', 'GENERALES', 'FIA', 'FIANZAS'),
    (40, 'VEHÍCULOS', '40', 'VH', 'GENERALES', 'VEH', 'VEHÍCULOS');
INSERT IGNORE INTO SOL_SEGURO_RAMOS (ciaId, sucursal, id) VALUES
    ('POR', 1, 1), ('POR', 1, 6), ('POR', 1, 7), ('POR', 1, 12), ('POR', 1, 21), ('POR', 1, 40);
INSERT IGNORE INTO SOL_SEGURO_REF_RAMOS_CARACTERISTICAS (ramo, caracteristica) VALUES
    (1, 16), (1, 29), (1, 43), (6, 31), (6, 33), (6, 45), (7, 30), (7, 42), (12, 29), (40, 1), (40, 18), (40, 44);

INSERT IGNORE INTO SOL_SEGURO_REF_COBERTURAS (id, codigo, titulo) VALUES
    (101, 'INC', 'INCENDIO Y/O RAYO'), (102, 'TER', 'TERREMOTO, TEMBLOR Y/O ERUPCIÓN VOLCÁNICA'), (103, 'ROB', 'ROBO Y/O ASALTO'),
    (104, 'MUE', 'MUERTE POR CUALQUIER CAUSA'), (105, 'ITP', 'INCAPACIDAD TOTAL Y PERMANENTE'),
    (106, 'TRT', 'TODO RIESGO DE TRANSPORTE'), (107, 'RCG', 'RESPONSABILIDAD CIVIL GENERAL'),
    (108, 'CUM', 'FIEL CUMPLIMIENTO DE CONTRATO'), (109, 'PTV', 'PÉRDIDA TOTAL'), (110, 'PPV', 'PÉRDIDA PARCIAL'),
    (111, 'RCV', 'RESPONSABILIDAD CIVIL A TERCEROS');
INSERT IGNORE INTO SOL_SEGURO_RAMOS_COBERTURAS (ciaId, sucursal, ramoId, id, esBasica, requerido) VALUES
    ('POR', 1, 1, 101, 1, 1), ('POR', 1, 1, 102, 1, 0), ('POR', 1, 1, 103, 0, 0), ('POR', 1, 6, 104, 1, 1), ('POR', 1, 6, 105, 0, 0),
    ('POR', 1, 7, 106, 1, 1), ('POR', 1, 12, 107, 1, 1), ('POR', 1, 21, 108, 1, 1), ('POR', 1, 40, 109, 1, 1),
    ('POR', 1, 40, 110, 1, 0), ('POR', 1, 40, 111, 0, 0);

INSERT IGNORE INTO SOL_SEGURO_REF_OBJETOS (id, titulo) VALUES
    (101, 'EDIFICIO'), (102, 'CONTENIDOS'), (103, 'MERCADERÍA'), (104, 'VEHÍCULO'), (105, 'PERSONA ASEGURADA'),
    (106, 'BIENES Y OPERACIONES'), (107, 'CONTRATO');
INSERT IGNORE INTO SOL_SEGURO_RAMOS_OBJETOS (ciaId, sucursal, ramoId, id) VALUES
    ('POR', 1, 1, 101), ('POR', 1, 1, 102), ('POR', 1, 6, 105), ('POR', 1, 7, 103), ('POR', 1, 12, 106), ('POR', 1, 21, 107),
    ('POR', 1, 40, 104);

INSERT IGNORE INTO SOL_SEGURO_REF_DEDUCIBLES (id, titulo) VALUES
    (101, '10% DEL VALOR DEL SINIESTRO, MÍNIMO USD 100'), (102, '1% DEL VALOR ASEGURADO PARA TERREMOTO'), (103, 'USD 250 POR EVENTO');
INSERT IGNORE INTO SOL_SEGURO_RAMOS_DEDUCIBLES (ciaId, sucursal, ramoId, id) VALUES
    ('POR', 1, 1, 101), ('POR', 1, 1, 102), ('POR', 1, 6, 103), ('POR', 1, 7, 101), ('POR', 1, 12, 103), ('POR', 1, 21, 103),
    ('POR', 1, 40, 101), ('POR', 1, 40, 103);
INSERT IGNORE INTO SOL_SEGURO_REF_CLAUSULAS (id, codigo, titulo) VALUES (101, 'ARB', 'CLÁUSULA DE ARBITRAJE');
INSERT IGNORE INTO SOL_SEGURO_RAMOS_CLAUSULAS (ciaId, sucursal, ramoId, id) VALUES
    ('POR', 1, 1, 101), ('POR', 1, 6, 101), ('POR', 1, 7, 101), ('POR', 1, 12, 101), ('POR', 1, 21, 101), ('POR', 1, 40, 101);

INSERT IGNORE INTO SOL_SEGURO_REFGENERICAS (tipo, id, codigo, descrip_Larga, descrip_Corta) VALUES
    ('TIPO_NEGOCIO', 1, 'PRI', 'PRIVADO', 'PRIVADO'), ('TIPO_NEGOCIO', 2, 'PUB', 'PÚBLICO', 'PÚBLICO'),
    ('TIPO_TRANSPORTE', 1, 'MAR', 'MARÍTIMO', 'MARÍTIMO'), ('TIPO_TRANSPORTE', 2, 'AER', 'AÉREO', 'AÉREO'),
    ('TIPO_TRANSPORTE', 3, 'TER', 'TERRESTRE', 'TERRESTRE');

INSERT IGNORE INTO SOL_SEGURO_ENTIDAD (codigo, tipoDeIdentificacion, numeroDeIdentificacion, apellidoPaterno, apellidoMaterno, nombres,
    razonSocial, nombreComercial, actividadEconomica, callePrincipal, telefono, email) VALUES
    (1001, 1, '1712345678', 'PÉREZ', 'GÓMEZ', 'JUAN CARLOS', NULL, NULL, 'COMERCIANTE', 'AV. AMAZONAS N24-03', '022555111', 'jperez@correo.ec'),
    (1002, 2, '1790012345001', NULL, NULL, NULL, 'COMERCIAL ANDINA S.A.', 'ANDINA', 'IMPORTACIÓN Y VENTA', 'AV. 6 DE DICIEMBRE 1120',
     '022555222', 'info@andina.ec'),
    (1003, 2, '1790099999001', NULL, NULL, NULL, 'CORREDORES ASOCIADOS S.A.', 'CORREDORES ASOCIADOS', 'CORRETAJE DE SEGUROS',
     'AV. REPÚBLICA E7-123', '022555333', 'emision@corredores.ec');
INSERT IGNORE INTO SOL_SEGURO_BROKERS_COMISIONES (ciaId, sucursal, broker, ramo, comisionIncendio, comisionTerremoto, comisionNormalPriv,
    comisionNormalPub) VALUES
    ('POR', 1, 1003, 1, 15, 10, 15, 10), ('POR', 1, 1003, 6, 15, 10, 15, 10), ('POR', 1, 1003, 7, 15, 10, 15, 10),
    ('POR', 1, 1003, 12, 15, 10, 15, 10), ('POR', 1, 1003, 21, 15, 10, 15, 10), ('POR', 1, 1003, 40, 15, 10, 15, 10);
INSERT IGNORE INTO SOL_SEGURO_ENTIDAD_AGENTES_BROKERS (broker, agente, nombreAgente) VALUES (1003, 1, 'MARÍA TORRES');
INSERT IGNORE INTO SOL_SEGURO_COASEGURADORAS (codigo, razonSocial) VALUES (1, 'ASEGURADORA DEL SUR S.A.'), (2, 'SEGUROS ORIENTE S.A.');
INSERT IGNORE INTO SOL_SEGURO_REASEGURADORAS (idReaseguradora, razonSocial) VALUES (1, 'REASEGURADORA INTERNACIONAL S.A.');

INSERT IGNORE INTO SOL_SEGURO_REASEGURO_CEDIDO (id_reaseguro_cedido, ejercicio, vigencia_desde, vigencia_hasta) VALUES
    (1, '2020', '2020-01-01', '2040-12-31 23:59:59');
INSERT IGNORE INTO SOL_SEGURO_REASEGURO_CEDIDO_LIMITESRAMO (id_reaseguro_cedido, ejercicio, ramo, tipo_contratoFK, limite) VALUES
    (1, '2020', 1, 51, 10000000), (1, '2020', 6, 51, 10000000), (1, '2020', 7, 51, 10000000), (1, '2020', 12, 51, 10000000),
    (1, '2020', 21, 51, 10000000), (1, '2020', 40, 51, 10000000);
INSERT IGNORE INTO SOL_SEGURO_POLIZAS_CONSECUTIVOS (ramo, sucursal, subseccion, consecutivo) VALUES
    (1, 1, '', 0), (6, 1, '', 0), (7, 1, '', 0), (12, 1, '', 0), (21, 1, '', 0), (40, 1, '', 0);
INSERT IGNORE INTO SOL_GEN_PARAMETROS (gen_empresa, gen_sucursal, gen_codigo, gen_descripcion, gen_contenido1, gen_contenido2) VALUES
    ('POR', 1, 7, 'COBERTURAS DE INCENDIO Y DE TERREMOTO', '101', '102'), ('POR', 1, 20, 'PRIMA EN DEPÓSITO (%)', '100', NULL),
    ('POR', 1, 21, 'PRIMA MÍNIMA', '0', NULL), ('POR', 1, 22, 'CLÁUSULA FLOTANTE Y OBJETO MERCADERÍA', '0', '103'),
    ('POR', 1, 34, 'DÍAS MÁXIMOS DE VIGENCIA (GENERAL / FIDELIDAD)', '366', '1095'), ('POR', 1, 35, 'PERMITE PRIMA CERO', 'NO', NULL);
