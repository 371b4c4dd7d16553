-- Controles de items de la emisión: parentescos de los beneficiarios de vida (UcDetalleBeneficiarios).

CREATE TABLE IF NOT EXISTS SOL_SEGURO_VIDA_REF_PARENTEZCOS (
    idParentezco INT NOT NULL PRIMARY KEY, nombre VARCHAR(100) NOT NULL, estado CHAR(1) NOT NULL DEFAULT 'A'
);
INSERT IGNORE INTO SOL_SEGURO_VIDA_REF_PARENTEZCOS (idParentezco, nombre) VALUES
    (1, 'CÓNYUGE'), (2, 'HIJO(A)'), (3, 'PADRE'), (4, 'MADRE'), (5, 'HERMANO(A)'), (6, 'OTRO');
