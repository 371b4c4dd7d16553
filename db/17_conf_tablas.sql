-- Tablas de Configuración: clasificación de pólizas (árbol) y límites de coberturas por ramo y clasificación.

CREATE TABLE IF NOT EXISTS SOL_SEGURO_REF_POLIZAS_CLASIFICACIONES (
    id INT NOT NULL PRIMARY KEY, padreId INT NULL, descripcion VARCHAR(250) NOT NULL, KEY (padreId)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_RAMOS_CLASIFICACION_COBERTURAS_VALORES (
    ramo INT NOT NULL, clasificacion INT NOT NULL, cobertura INT NOT NULL, limite DECIMAL(18,2) NULL,
    PRIMARY KEY (ramo, clasificacion, cobertura)
);
