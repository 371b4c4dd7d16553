-- Datos que Consultas, Documentos, Impresión, Entidades y Primas Anticipadas necesitan: la compañía y su sucursal, los
-- documentos que se piden al emitir (grupo GEN generales, FIA fianzas), los tipos de identificación y las provincias y
-- ciudades (cantones, código de provincia y cantón) con que se crea un cliente.
INSERT IGNORE INTO SEGURI_EMPRESAS (seguri_codigo, seguri_descripcion) VALUES ('POR', 'COMPAÑÍA DE SEGUROS POR');
INSERT IGNORE INTO SEGURI_METODOTRABAJO (seguri_empresa, seguri_codigo, seguri_descripcion) VALUES ('POR', 1, 'MATRIZ');

INSERT IGNORE INTO SOL_SEGURO_REF_DOC_ADJUNTOS (id, grupo, tipo, descripcion) VALUES
    (1, 'GEN', 'EMI', 'SOLICITUD DE SEGURO FIRMADA'), (2, 'GEN', 'EMI', 'COPIA DE CÉDULA O RUC DEL ASEGURADO'),
    (3, 'FIA', 'EMI', 'CONTRATO GARANTIZADO');

INSERT IGNORE INTO SOL_SEGURO_REFGENERICAS (tipo, id, codigo, descrip_Larga, descrip_Corta) VALUES
    ('TIPO_IDENTIFICACION', 1, 'C', 'CÉDULA DE IDENTIDAD', 'CÉDULA'), ('TIPO_IDENTIFICACION', 2, 'R', 'REGISTRO ÚNICO DE CONTRIBUYENTES', 'RUC'),
    ('TIPO_IDENTIFICACION', 3, 'P', 'PASAPORTE', 'PASAPORTE');

INSERT IGNORE INTO SOL_SEGURO_REF_UBICGEOG_PAIS (codigo, descripcion) VALUES ('EC', 'ECUADOR');
INSERT IGNORE INTO SOL_SEGURO_REF_UBICGEOG_PROVINCIAS (codigoPais, codigo, descripcion) VALUES
    ('EC', '01', 'AZUAY'), ('EC', '09', 'GUAYAS'), ('EC', '17', 'PICHINCHA');
INSERT IGNORE INTO SOL_SEGURO_REF_UBICGEOG_CANTON (codigoPais, codigoProvincia, codigo, descripcion) VALUES
    ('EC', '01', '0101', 'CUENCA'), ('EC', '09', '0901', 'GUAYAQUIL'), ('EC', '09', '0907', 'DURÁN'), ('EC', '17', '1701', 'QUITO'),
    ('EC', '17', '1703', 'MEJÍA');
