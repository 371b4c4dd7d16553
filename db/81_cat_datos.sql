-- Exclusiones de partida: la pantalla de exclusiones toma la forma de las tablas de enlaces de la primera exclusión de
-- la lista, así que con el catálogo vacío no podría guardar la primera.
INSERT IGNORE INTO SOL_SEGURO_REF_EXCLUSIONES (id, titulo, estado) VALUES
    (1, 'GUERRA, INVASIÓN, ACTOS DE ENEMIGOS EXTRANJEROS, HOSTILIDADES U OPERACIONES BÉLICAS', 'A'),
    (2, 'REACCIÓN NUCLEAR, RADIACIÓN NUCLEAR O CONTAMINACIÓN RADIOACTIVA', 'A');
