-- Function imports of ModeloDeDatos.scEntities.
DELIMITER $$

-- Sets the last policy number used (consecutivo) for the line, branch and sub-line ('' = none); returns 'OK' or the error.
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_CONSECUTIVO_AME $$
CREATE PROCEDURE SOL_SEGURO_POLIZAS_CONSECUTIVO_AME(IN ramoId INT, IN subseccion VARCHAR(5), IN sucursal BIGINT, IN consecutivo INT)
BEGIN
    DECLARE EXIT HANDLER FOR SQLEXCEPTION
    BEGIN
        GET DIAGNOSTICS CONDITION 1 @mensaje = MESSAGE_TEXT;
        SELECT CONCAT('Error: ', @mensaje) AS resultado;
    END;
    INSERT INTO SOL_SEGURO_POLIZAS_CONSECUTIVOS (ramo, sucursal, subseccion, consecutivo)
    VALUES (ramoId, sucursal, IFNULL(subseccion, ''), consecutivo)
    ON DUPLICATE KEY UPDATE consecutivo = VALUES(consecutivo);
    SELECT 'OK' AS resultado;
END $$

DELIMITER ;
