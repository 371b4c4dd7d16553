-- Parámetros de documentos electrónicos de la sucursal 1 (ver SOL_DOCELECTRONICOS_PARAMETROS_C): ambiente de pruebas,
-- emisor de ejemplo, certificado de prueba de stubs/Sri/certificado y el servicio local stubs/Sri (rutas relativas a
-- la carpeta desde la que se inicia el programa).
INSERT IGNORE INTO SOL_DOCELECTRONICOS_PARAMETROS (DOCE_CODIGO, DOCE_SUCURSAL, DOCE_DESCRIPCION, DOCE_CONTENIDO1, DOCE_CONTENIDO2) VALUES
    (1, 1, 'AMBIENTE (1 PRUEBAS, 2 PRODUCCION)', '1', NULL),
    (2, 1, 'RUC / RAZON SOCIAL', '1790000000001', 'ASEGURADORA DEMO S.A.'),
    (3, 1, 'DIRECCION MATRIZ / OBLIGADO A CONTABILIDAD', 'AV. AMAZONAS Y NACIONES UNIDAS, QUITO', 'SI'),
    (4, 1, 'CARPETA DE COMPROBANTES', 'comprobantes', NULL),
    (5, 1, 'CERTIFICADO PKCS#12 / CLAVE', 'stubs/Sri/certificados/prueba.p12', 'prueba'),
    (6, 1, 'SRI PRUEBAS: RECEPCION / AUTORIZACION', 'http://localhost:8095/RecepcionComprobantesOffline',
        'http://localhost:8095/AutorizacionComprobantesOffline'),
    (7, 1, 'SRI PRODUCCION: RECEPCION / AUTORIZACION', 'http://localhost:8095/RecepcionComprobantesOffline',
        'http://localhost:8095/AutorizacionComprobantesOffline');
