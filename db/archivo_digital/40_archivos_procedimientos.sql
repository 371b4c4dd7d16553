-- Function imports of ModeloDeDatos.archivo_digitalEntities.
DELIMITER $$

-- Deletes the files of one kind (tipo: 'ANA', 'LIB', …) stored for a policy code; returns 'OK' or a text with 'Error'.
DROP PROCEDURE IF EXISTS BorrarArchivosCargadosEmision $$
CREATE PROCEDURE BorrarArchivosCargadosEmision(IN tipo VARCHAR(5), IN poliza VARCHAR(30))
BEGIN
    DECLARE EXIT HANDLER FOR SQLEXCEPTION
    BEGIN
        GET DIAGNOSTICS CONDITION 1 @mensaje = MESSAGE_TEXT;
        SELECT CONCAT('Error: ', @mensaje) AS resultado;
    END;
    DELETE FROM Archivos_EMI WHERE Archivos_EMI.tipo = tipo AND Archivos_EMI.poliza = poliza;
    SELECT 'OK' AS resultado;
END $$

DELIMITER ;
