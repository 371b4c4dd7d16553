-- Documentos recibidos de cada anexo de póliza (Common_UI.Documentos.UcDocumentos): uno por documento del catálogo
-- SOL_SEGURO_REF_DOC_ADJUNTOS.

CREATE TABLE IF NOT EXISTS SOL_SEGURO_POLIZAS_DOCUMENTOS (
    ciaId VARCHAR(5) NOT NULL, sucursal BIGINT NOT NULL, ramo INT NOT NULL, poliza INT NOT NULL, anexo VARCHAR(10) NOT NULL,
    documentoId INT NOT NULL, recibido TINYINT(1) NOT NULL DEFAULT 0, fecha_recepcion DATETIME NULL, observaciones VARCHAR(500) NULL,
    PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, documentoId),
    FOREIGN KEY (documentoId) REFERENCES SOL_SEGURO_REF_DOC_ADJUNTOS (id)
);
