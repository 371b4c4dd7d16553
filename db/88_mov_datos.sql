-- Datos que los Movimientos necesitan: columnas del listado de asegurados de AP (ramo 6) en Excel, tipos de
-- contragarantía (PER personales: 3, 17, 18 y 19; las demás reales, 16 fideicomiso) y los tipos de endoso que se anulan.
INSERT IGNORE INTO SOL_PARAMETROS_CARGA_ARCHIVOS (ramo, tipo, campo, orden) VALUES
    (6, 'ASEGURADO', 'IDENTIFICACION', 1), (6, 'ASEGURADO', 'APELLIDOS', 2), (6, 'ASEGURADO', 'NOMBRES', 3),
    (6, 'ASEGURADO', 'FECHA NACIMIENTO', 4), (6, 'ASEGURADO', 'CARGO', 5);
INSERT IGNORE INTO SOL_SEGURO_REF_TIPOS_CONTRAGARANTIAS (id, tipo, descripcion) VALUES
    (1, 'REA', 'HIPOTECA'), (2, 'REA', 'PRENDA'), (3, 'PER', 'PAGARE'), (4, 'REA', 'CERTIFICADO DE DEPOSITO A PLAZO'),
    (16, 'REA', 'FIDEICOMISO'), (17, 'PER', 'LETRA DE CAMBIO'), (18, 'PER', 'GARANTIA PERSONAL'), (19, 'PER', 'CARTA DE GARANTIA');
INSERT IGNORE INTO SOL_SEGURO_REF_TIPODOCUMENTO_EMISION (id, titulo) VALUES
    (6, 'SIN MOV. SUM. PRIMAS'), (13, 'CAMBIO OBJETO'), (14, 'CAMBIO FECHAS'), (16, 'CAMBIO BENEFICIARIO');
