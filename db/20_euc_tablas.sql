-- Tablas de los controles de emisión: agentes de los brokers, establecimientos de las entidades, reaseguradoras, listas
-- de vigilancia, y las columnas de cuentas por cobrar que muestran los pagos de cada cuota.

CREATE TABLE IF NOT EXISTS SOL_SEGURO_ENTIDAD_AGENTES_BROKERS (
    broker INT NOT NULL, agente INT NOT NULL, nombreAgente VARCHAR(250) NOT NULL, estado CHAR(1) NOT NULL DEFAULT 'A',
    PRIMARY KEY (broker, agente)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_ENTIDAD_ESTABLECIMIENTOS (
    id INT NOT NULL AUTO_INCREMENT PRIMARY KEY, entidad INT NOT NULL, razonSocial VARCHAR(250) NOT NULL, direccion VARCHAR(250),
    estado CHAR(1) NOT NULL DEFAULT 'A', KEY (entidad)
);

CREATE TABLE IF NOT EXISTS SOL_SEGURO_REASEGURADORAS (
    idReaseguradora INT NOT NULL PRIMARY KEY, razonSocial VARCHAR(250) NOT NULL, estado CHAR(1) NOT NULL DEFAULT 'A'
);

-- Personas y entidades registradas en listas de vigilancia (PEP, listas negras), por identificación o por nombre.
CREATE TABLE IF NOT EXISTS SOL_SEGURO_ENTIDAD_LISTA_NEGRA_PEP (
    id INT NOT NULL AUTO_INCREMENT PRIMARY KEY, numId VARCHAR(20), nombres VARCHAR(250) NOT NULL, Lista VARCHAR(50) NOT NULL,
    Motivo VARCHAR(250), estado CHAR(1) NOT NULL DEFAULT 'A', KEY (numId)
);

-- Archivos de listas en que se busca el nombre: CLI (lista Clinton, texto UTF-8) y XML (lista consolidada, elementos
-- CONSOLIDATED_LIST / INDIVIDUALS / INDIVIDUAL y ENTITIES / ENTITY con FIRST_NAME y SECOND_NAME).
CREATE TABLE IF NOT EXISTS SOL_SEGURO_ENTIDAD_LISTA_NEGRA_ARCHIVOS (
    TipoLista VARCHAR(5) NOT NULL PRIMARY KEY, orden INT NOT NULL, Archivo LONGBLOB NOT NULL
);
