-- Parámetros de emisión que lee la póliza (MdlPolizasProcesos.Parametros) y que la pantalla Parámetros generales no edita:
-- tablaCodigo 9, sin grupo en su árbol (tablaCodigo 0), codigo = nombre del parámetro, con sus valores por omisión.
INSERT IGNORE INTO SOL_SEGURO_PARAMETROS_GENERALES (ciaId, sucursal, tablaCodigo, id, codigo, descripcion, valor) VALUES
('POR', 1, 9, 1, 'BloqueoOpcionValorAseguradoyPrimaItemDefault', 'BLOQUEAR INCLUIR VALOR Y PRIMA EN OBJETOS Y COBERTURAS (1 = SI)', '0'),
('POR', 1, 9, 2, 'BloqueoClausulaOpcionValorAseguradoyPrimaItemDefault', 'OCULTAR TASA Y PRIMA EN CLAUSULAS Y EXCLUSIONES (1 = SI)', '0'),
('POR', 1, 9, 3, 'TipoValorClasificacionCliente', 'CLASIFICACION DE CLIENTE EXONERADO (TIPO/VALOR/CAMPO)', ''),
('POR', 1, 9, 4, 'CodigoListadoBeneficiario', 'CODIGO DE BENEFICIARIO SEGUN LISTADO', '0'),
('POR', 1, 9, 5, 'ValorOporcentajetasaTerremotoDefault', 'TASA DE TERREMOTO POR OMISION', '0'),
('POR', 1, 9, 6, 'TipoTasaVPterremoto', 'TIPO DE TASA DE TERREMOTO', 'PORCENTAJE');
