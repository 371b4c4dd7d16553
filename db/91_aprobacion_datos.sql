-- Datos de Emisión (otros trabajos): la jerarquía de aprobación de POR (suscriptor desde 0, jefe de suscripción desde
-- 100.000 y gerencia técnica desde 1.000.000 de suma asegurada), el usuario admin como suscriptor y el usuario jefe como
-- jefe de suscripción (quien completa la aprobación de 100.000 o más), y el tipo de documento de los anexos de sustitución
-- de factura.
INSERT IGNORE INTO SOL_SEGURO_PERFILES_APROBACION (ciaId, id, titulo, nivel, montoDesde) VALUES
    ('POR', 1, 'SUSCRIPTOR', 1, 0), ('POR', 2, 'JEFE DE SUSCRIPCIÓN', 2, 100000), ('POR', 3, 'GERENCIA TÉCNICA', 3, 1000000);
INSERT IGNORE INTO SOL_SEGURO_PERFILES_APROBACION_USUARIOS (ciaId, usuario, perfilId) VALUES ('POR', 'admin', 1), ('POR', 'jefe', 2);
INSERT IGNORE INTO SOL_SEGURO_REF_TIPODOCUMENTO_EMISION (id, titulo) VALUES (20, 'SUSTITUCIÓN DE FACTURA');
