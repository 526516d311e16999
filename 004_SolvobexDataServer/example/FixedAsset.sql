-- The example database of the 004 README example (run by the SQL Server stand-in).
CREATE TABLE Asset (fcCode nvarchar(20), fcName nvarchar(50), fnValue numeric(18,2))
GO
CREATE PROCEDURE AssetList @Code nvarchar(20) = '' AS
SELECT fcCode, fcName, fnValue FROM Asset WHERE @Code = '' OR fcCode = @Code
GO
