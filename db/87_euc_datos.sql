-- Archivos de las listas de vigilancia con que se revisan los intervinientes: lista Clinton (texto, un nombre por línea)
-- y lista consolidada (XML). Son listas de muestra; se reemplazan por las vigentes.
INSERT IGNORE INTO SOL_SEGURO_ENTIDAD_LISTA_NEGRA_ARCHIVOS (TipoLista, orden, Archivo) VALUES
('CLI', 1, 'SDN LIST\nCARTEL DEL NORTE SOCIEDAD ANONIMA\nMONTALVO RIVAS HECTOR ARMANDO\n'),
('XML', 2, '<?xml version="1.0" encoding="UTF-8"?>
<CONSOLIDATED_LIST>
  <INDIVIDUALS>
    <INDIVIDUAL><FIRST_NAME>QUINTERO BALSECA</FIRST_NAME><SECOND_NAME>OMAR ELIAS</SECOND_NAME></INDIVIDUAL>
  </INDIVIDUALS>
  <ENTITIES>
    <ENTITY><FIRST_NAME>IMPORTADORA ANDINA DEL PACIFICO</FIRST_NAME></ENTITY>
  </ENTITIES>
</CONSOLIDATED_LIST>');

-- Parámetro 36: cobertura de sabotaje, cuya prima paga al broker a la tasa de terremoto (UcBroker, ramos de incendio);
-- 0 = ninguna cobertura lo es.
INSERT IGNORE INTO SOL_GEN_PARAMETROS (gen_empresa, gen_sucursal, gen_codigo, gen_descripcion, gen_contenido1, gen_contenido2) VALUES
    ('POR', 1, 36, 'COBERTURA DE SABOTAJE (COMISIÓN A TASA DE TERREMOTO)', '0', NULL);
