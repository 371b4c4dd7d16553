-- Catálogo de características de los ramos (ids de MdlPolizasProcesos.Referencias.CaracteristicasDelRamo), que RamosParametros
-- asigna a cada ramo.
INSERT IGNORE INTO SOL_SEGURO_REF_CARACTERISTICAS (id, titulo) VALUES
    (1, 'Automovil'), (2, 'Beneficiarios'), (3, 'CalculoDePrima'), (4, 'CamposDetalleRobo'), (5, 'Coberturas'),
    (6, 'CoberturasBasicas'), (7, 'CoberturasIlimitadas'), (8, 'ColectivoCompleto'), (9, 'Contragarantias'),
    (10, 'DatosDelTransporte'), (11, 'DetalleDeItem'), (12, 'DetalleTransporte'), (13, 'GeneraInspecciones'),
    (14, 'GeneraObjetos'), (15, 'GeneraUbicaciones'), (16, 'Incendio'), (17, 'IncendioPolizaIndividual'),
    (18, 'ItemAutomovil'), (19, 'ItemDetalleBeneficiarios'), (20, 'ItemEspecial'), (21, 'ItemObjeto'),
    (22, 'ItemUnidadDeCredito'), (23, 'ItemUnidadDeRiesgo'), (24, 'LISTA_ASEGURADO'), (25, 'LISTA_BENEFICIARIO'),
    (26, 'MultipleAsegurados'), (27, 'NoEspecificaObjetosAseguradosAnexos'), (28, 'ObjetoDesglose'),
    (29, 'ObjetoNormal'), (30, 'ObjetoTransporte'), (31, 'ObjetoVida'), (32, 'RamoHogar'), (33, 'RamoVida'),
    (34, 'Robo'), (35, 'SinClausulas'), (36, 'SinCoberturasAdicionales'), (37, 'SinCoberturasBasicas'),
    (38, 'SinDeducibles'), (39, 'SinItems'), (40, 'SoportaVida'), (41, 'Techo'), (42, 'Transporte'),
    (43, 'Ubicacion'), (44, 'Vehicular'), (45, 'Vida'), (46, 'VidaYAccidentesPersonalesFamiliar');
