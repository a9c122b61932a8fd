-- The OutputFile database that Filename.GetFileName reads: one sequence number per identifier, and
-- the procedure that advances the identifier's number (starting at 1) and returns it as a one-row,
-- one-column result.
CREATE DATABASE OutputFile;
GO
USE OutputFile;
GO
CREATE TABLE dbo.FileSequenceNumber (
    Identifier varchar(50) NOT NULL PRIMARY KEY,
    SequenceNumber int NOT NULL
);
GO
CREATE PROCEDURE dbo.spGetAndUpdateFileSequenceNumber
    @identifer varchar(50)
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @number int;
    UPDATE dbo.FileSequenceNumber
        SET @number = SequenceNumber = SequenceNumber + 1
        WHERE Identifier = @identifer;
    IF @@ROWCOUNT = 0
    BEGIN
        SET @number = 1;
        INSERT INTO dbo.FileSequenceNumber (Identifier, SequenceNumber) VALUES (@identifer, @number);
    END
    SELECT @number AS SequenceNumber;
END
GO
