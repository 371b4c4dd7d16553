-- Datos con que un usuario nuevo emite una póliza (compañía POR, sucursal 1): tipos de documento de emisión y endoso,
-- un ramo de cada grupo con sus características, coberturas (básicas y adicionales), objetos, deducibles y cláusulas
-- asignados, tipos de negocio, vías de transporte y embalajes, un cliente persona y uno empresa, un broker con un agente y sus
-- comisiones, coaseguradoras, una reaseguradora, un contrato de reaseguro vigente, los consecutivos y los parámetros de
-- emisión de SOL_GEN_PARAMETROS (7 coberturas de incendio y terremoto, 20 prima en depósito %, 21 prima mínima,
-- 22 cláusula flotante y objeto mercadería, 34 días máximos de vigencia general / fidelidad, 35 permite prima cero).
-- Grupos de ramo (SOL_SEGURO_REF_RAMOS.grupo), los que usa el módulo: IT incendio y terremoto, FI fianzas, VI vida, PR
-- propiedades, 'N ' otros (con su espacio), TE técnicos. Ramos que el módulo conoce por su número: 4 vehículos (sus
-- accesorios), 7 transporte (modalidad y subsecciones AB abierta, ES específica, PF plazo fijo; con 10 DatosDelTransporte y
-- 12 DetalleTransporte el item lleva su vía, embalaje, sublímite y límite anual), 9 agrícola (facultativo),
-- 21 fianzas (subsecciones PR sector privado y PU sector público, con su consecutivo cada una).
INSERT IGNORE INTO SOL_SEGURO_REF_TIPODOCUMENTO_EMISION (id, titulo) VALUES (1, 'EMISIÓN'), (2, 'ADICIÓN'), (3, 'DISMINUCIÓN');

INSERT IGNORE INTO SOL_SEGURO_REF_RAMOS (id, titulo, codigo, grupo, tipo1, siglas, descripcion_corta) VALUES
    (1, 'INCENDIO Y LÍNEAS ALIADAS', '01', 'IT', 'GENERALES', 'INC', 'INCENDIO'),
    (4, 'VEHÍCULOS', '04', 'PR', 'GENERALES', 'VEH', 'VEHÍCULOS'),
    (6, 'VIDA EN GRUPO', '06', 'VI', 'VIDA', 'VID', 'VIDA'),
    (7, 'TRANSPORTE', '07', 'N ', 'GENERALES', 'TRA', 'TRANSPORTE'),
    (9, 'AGRÍCOLA', '09', 'N ', 'GENERALES', 'AGR', 'AGRÍCOLA'),
    (12, 'RESPONSABILIDAD CIVIL', '12', 'N ', 'GENERALES', 'RC', 'RESP. CIVIL'),
    (21, 'FIANZAS DE FIEL CUMPLIMIENTO', '21', 'FI', 'GENERALES', 'FIA', 'FIANZAS');
INSERT IGNORE INTO SOL_SEGURO_RAMOS (ciaId, sucursal, id) VALUES
    ('POR', 1, 1), ('POR', 1, 4), ('POR', 1, 6), ('POR', 1, 7), ('POR', 1, 9), ('POR', 1, 12), ('POR', 1, 21);
INSERT IGNORE INTO SOL_SEGURO_REF_RAMOS_CARACTERISTICAS (ramo, caracteristica) VALUES
    (1, 15), (1, 16), (1, 29), (1, 43), (4, 1), (4, 18), (4, 44), (6, 31), (6, 33), (6, 45), (7, 10), (7, 12), (7, 30), (7, 42),
    (9, 29), (12, 29), (21, 9);
INSERT IGNORE INTO SOL_SEGURO_REF_SUBRAMOS (ramoId, id, titulo) VALUES
    (7, 'AB', 'ABIERTA'), (7, 'ES', 'ESPECÍFICA'), (7, 'PF', 'PLAZO FIJO'), (21, 'PR', 'SECTOR PRIVADO'), (21, 'PU', 'SECTOR PÚBLICO');
INSERT IGNORE INTO SOL_SEGURO_RAMOS_SUBRAMOS (ciaId, sucursal, ramoId, id) VALUES
    ('POR', 1, 7, 'AB'), ('POR', 1, 7, 'ES'), ('POR', 1, 7, 'PF'), ('POR', 1, 21, 'PR'), ('POR', 1, 21, 'PU');

INSERT IGNORE INTO SOL_SEGURO_REF_COBERTURAS (id, codigo, titulo) VALUES
    (101, 'INC', 'INCENDIO Y/O RAYO'), (102, 'TER', 'TERREMOTO, TEMBLOR Y/O ERUPCIÓN VOLCÁNICA'), (103, 'ROB', 'ROBO Y/O ASALTO'),
    (104, 'MUE', 'MUERTE POR CUALQUIER CAUSA'), (105, 'ITP', 'INCAPACIDAD TOTAL Y PERMANENTE'),
    (106, 'TRT', 'TODO RIESGO DE TRANSPORTE'), (107, 'RCG', 'RESPONSABILIDAD CIVIL GENERAL'),
    (108, 'CUM', 'FIEL CUMPLIMIENTO DE CONTRATO'), (109, 'PTV', 'PÉRDIDA TOTAL'), (110, 'PPV', 'PÉRDIDA PARCIAL'),
    (111, 'RCV', 'RESPONSABILIDAD CIVIL A TERCEROS'), (112, 'COS', 'PÉRDIDA DE COSECHA POR EVENTOS CLIMÁTICOS'),
    (113, 'PLA', 'PLAGAS Y ENFERMEDADES');
INSERT IGNORE INTO SOL_SEGURO_RAMOS_COBERTURAS (ciaId, sucursal, ramoId, id, esBasica, requerido) VALUES
    ('POR', 1, 1, 101, 1, 1), ('POR', 1, 1, 102, 1, 0), ('POR', 1, 1, 103, 0, 0), ('POR', 1, 6, 104, 1, 1), ('POR', 1, 6, 105, 1, 0),
    ('POR', 1, 7, 106, 1, 1), ('POR', 1, 9, 112, 1, 1), ('POR', 1, 9, 113, 0, 0), ('POR', 1, 12, 107, 1, 1), ('POR', 1, 21, 108, 1, 1),
    ('POR', 1, 4, 109, 1, 1), ('POR', 1, 4, 110, 1, 0), ('POR', 1, 4, 111, 0, 0);

INSERT IGNORE INTO SOL_SEGURO_REF_OBJETOS (id, titulo) VALUES
    (101, 'EDIFICIO'), (102, 'CONTENIDOS'), (103, 'MERCADERÍA'), (104, 'VEHÍCULO'), (105, 'PERSONA ASEGURADA'),
    (106, 'BIENES Y OPERACIONES'), (107, 'CONTRATO'), (108, 'CULTIVO');
INSERT IGNORE INTO SOL_SEGURO_RAMOS_OBJETOS (ciaId, sucursal, ramoId, id) VALUES
    ('POR', 1, 1, 101), ('POR', 1, 1, 102), ('POR', 1, 4, 104), ('POR', 1, 6, 105), ('POR', 1, 7, 103), ('POR', 1, 9, 108),
    ('POR', 1, 12, 106), ('POR', 1, 21, 107);

INSERT IGNORE INTO SOL_SEGURO_REF_DEDUCIBLES (id, titulo) VALUES
    (101, '10% DEL VALOR DEL SINIESTRO, MÍNIMO USD 100'), (102, '1% DEL VALOR ASEGURADO PARA TERREMOTO'), (103, 'USD 250 POR EVENTO');
INSERT IGNORE INTO SOL_SEGURO_RAMOS_DEDUCIBLES (ciaId, sucursal, ramoId, id) VALUES
    ('POR', 1, 1, 101), ('POR', 1, 1, 102), ('POR', 1, 4, 101), ('POR', 1, 4, 103), ('POR', 1, 6, 103), ('POR', 1, 7, 101),
    ('POR', 1, 9, 101), ('POR', 1, 12, 103), ('POR', 1, 21, 103);
-- La cláusula 102 es la flotante que nombra el parámetro general 22: las pólizas que la llevan se liquidan por declaración.
INSERT IGNORE INTO SOL_SEGURO_REF_CLAUSULAS (id, codigo, titulo) VALUES
    (101, 'ARB', 'CLÁUSULA DE ARBITRAJE'), (102, 'FLO', 'CLÁUSULA DE PÓLIZA FLOTANTE (LIQUIDACIÓN POR DECLARACIONES)');
INSERT IGNORE INTO SOL_SEGURO_RAMOS_CLAUSULAS (ciaId, sucursal, ramoId, id) VALUES
    ('POR', 1, 1, 101), ('POR', 1, 1, 102), ('POR', 1, 4, 101), ('POR', 1, 6, 101), ('POR', 1, 7, 101), ('POR', 1, 7, 102),
    ('POR', 1, 9, 101), ('POR', 1, 12, 101), ('POR', 1, 21, 101);

INSERT IGNORE INTO SOL_SEGURO_REFGENERICAS (tipo, id, codigo, descrip_Larga, descrip_Corta) VALUES
    ('TIPO_NEGOCIO', 1, 'PRI', 'PRIVADO', 'PRIVADO'), ('TIPO_NEGOCIO', 2, 'PUB', 'PÚBLICO', 'PÚBLICO'),
    ('TIPO_TRANSPORTE', 1, 'MAR', 'MARÍTIMO', 'MARÍTIMO'), ('TIPO_TRANSPORTE', 2, 'AER', 'AÉREO', 'AÉREO'),
    ('TIPO_TRANSPORTE', 3, 'TER', 'TERRESTRE', 'TERRESTRE'),
    ('EMBALADO', 1, 'CAJ', 'CAJAS DE CARTÓN', 'CAJAS'), ('EMBALADO', 2, 'PAL', 'PALLETS', 'PALLETS'),
    ('EMBALADO', 3, 'CON', 'CONTENEDOR', 'CONTENEDOR'), ('EMBALADO', 4, 'GRA', 'A GRANEL', 'GRANEL'),
    ('SUBOBJETO', 1, 'EST', 'ESTRUCTURA Y CIMENTACIÓN', 'ESTRUCTURA'), ('SUBOBJETO', 2, 'INS', 'INSTALACIONES ELÉCTRICAS Y SANITARIAS', 'INSTALACIONES'),
    ('SUBOBJETO', 3, 'MUE', 'MUEBLES Y ENSERES', 'MUEBLES'), ('SUBOBJETO', 4, 'MAQ', 'MAQUINARIA Y EQUIPOS', 'MAQUINARIA'),
    ('SUBOBJETO', 5, 'EXI', 'EXISTENCIAS', 'EXISTENCIAS');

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
    ('POR', 1, 1003, 12, 15, 10, 15, 10), ('POR', 1, 1003, 21, 15, 10, 15, 10), ('POR', 1, 1003, 4, 15, 10, 15, 10),
    ('POR', 1, 1003, 9, 15, 10, 15, 10);
INSERT IGNORE INTO SOL_SEGURO_ENTIDAD_AGENTES_BROKERS (broker, agente, nombreAgente) VALUES (1003, 1, 'MARÍA TORRES');
INSERT IGNORE INTO SOL_SEGURO_COASEGURADORAS (codigo, razonSocial) VALUES (1, 'ASEGURADORA DEL SUR S.A.'), (2, 'SEGUROS ORIENTE S.A.');
INSERT IGNORE INTO SOL_SEGURO_REASEGURADORAS (idReaseguradora, razonSocial) VALUES (1, 'REASEGURADORA INTERNACIONAL S.A.');

INSERT IGNORE INTO SOL_SEGURO_REASEGURO_CEDIDO (id_reaseguro_cedido, ejercicio, vigencia_desde, vigencia_hasta) VALUES
    (1, '2020', '2020-01-01', '2040-12-31 23:59:59');
INSERT IGNORE INTO SOL_SEGURO_REASEGURO_CEDIDO_LIMITESRAMO (id_reaseguro_cedido, ejercicio, ramo, tipo_contratoFK, limite) VALUES
    (1, '2020', 1, 51, 10000000), (1, '2020', 6, 51, 10000000), (1, '2020', 7, 51, 10000000), (1, '2020', 12, 51, 10000000),
    (1, '2020', 21, 51, 10000000), (1, '2020', 4, 51, 10000000), (1, '2020', 9, 51, 10000000);
INSERT IGNORE INTO SOL_SEGURO_POLIZAS_CONSECUTIVOS (ramo, sucursal, subseccion, consecutivo) VALUES
    (1, 1, '', 0), (4, 1, '', 0), (6, 1, '', 0), (7, 1, '', 0), (9, 1, '', 0), (12, 1, '', 0), (21, 1, 'PR', 0), (21, 1, 'PU', 0);
INSERT IGNORE INTO SOL_GEN_PARAMETROS (gen_empresa, gen_sucursal, gen_codigo, gen_descripcion, gen_contenido1, gen_contenido2) VALUES
    ('POR', 1, 7, 'COBERTURAS DE INCENDIO Y DE TERREMOTO', '101', '102'), ('POR', 1, 20, 'PRIMA EN DEPÓSITO (%)', '100', NULL),
    ('POR', 1, 21, 'PRIMA MÍNIMA', '0', NULL), ('POR', 1, 22, 'CLÁUSULA FLOTANTE Y OBJETO MERCADERÍA', '102', '103'),
    ('POR', 1, 34, 'DÍAS MÁXIMOS DE VIGENCIA (GENERAL / FIDELIDAD)', '366', '1095'), ('POR', 1, 35, 'PERMITE PRIMA CERO', 'NO', NULL);
