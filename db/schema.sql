CREATE TABLE Learner (FirstName NVARCHAR(50), MiddleName NVARCHAR(50), LastName NVARCHAR(50), Email NVARCHAR(50), Phone NVARCHAR(50), Qualification NVARCHAR(50), Experience INT, Employer NVARCHAR(50), DateOfBirth DATETIME, DateOfJoin DATETIME, Geography NVARCHAR(50), ImagePath NVARCHAR(50), IDProofPath NVARCHAR(50), ReferedId INT, ReferedName NVARCHAR(50), CreatedBy INT)
GO
CREATE PROCEDURE Learner_Add @FirstName NVARCHAR(50), @MiddleName NVARCHAR(50), @LastName NVARCHAR(50), @Email NVARCHAR(50), @Phone NVARCHAR(50), @Qualification NVARCHAR(50), @Experience INT, @Employer NVARCHAR(50), @DateOfBirth DATETIME, @DateOfJoin DATETIME, @Geography NVARCHAR(50), @ImagePath NVARCHAR(50), @IDProofPath NVARCHAR(50), @ReferedId INT, @ReferedName NVARCHAR(50), @CreatedBy INT
AS
INSERT INTO Learner VALUES (@FirstName, @MiddleName, @LastName, @Email, @Phone, @Qualification, @Experience, @Employer, @DateOfBirth, @DateOfJoin, @Geography, @ImagePath, @IDProofPath, @ReferedId, @ReferedName, @CreatedBy)
GO
CREATE TABLE Partner (PartnerTypeId INT, PartnerName NVARCHAR(50), LogoPath NVARCHAR(50), PointOfContact NVARCHAR(50), Email NVARCHAR(50), Phone NVARCHAR(50), Location NVARCHAR(50), IsActive BIT, CreatedBy INT)
GO
CREATE PROCEDURE Partner_Add @PartnerTypeId INT, @PartnerName NVARCHAR(50), @LogoPath NVARCHAR(50), @PointOfContact NVARCHAR(50), @Email NVARCHAR(50), @Phone NVARCHAR(50), @Location NVARCHAR(50), @IsActive BIT, @CreatedBy INT
AS
INSERT INTO Partner VALUES (@PartnerTypeId, @PartnerName, @LogoPath, @PointOfContact, @Email, @Phone, @Location, @IsActive, @CreatedBy)
GO
CREATE TABLE Endorsor (EndorsorTypeId INT, FirstName NVARCHAR(50), MiddleName NVARCHAR(50), LastName NVARCHAR(50), Email NVARCHAR(50), Phone NVARCHAR(50), Location NVARCHAR(50), Specialization NVARCHAR(50), CreatedBy INT)
GO
CREATE PROCEDURE Endorsor_Add @EndorsorTypeId INT, @FirstName NVARCHAR(50), @MiddleName NVARCHAR(50), @LastName NVARCHAR(50), @Email NVARCHAR(50), @Phone NVARCHAR(50), @Location NVARCHAR(50), @Specialization NVARCHAR(50), @CreatedBy INT
AS
INSERT INTO Endorsor VALUES (@EndorsorTypeId, @FirstName, @MiddleName, @LastName, @Email, @Phone, @Location, @Specialization, @CreatedBy)
GO
