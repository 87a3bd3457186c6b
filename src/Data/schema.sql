-- The invoice database, on MariaDB in place of SQL Server: tables, stored procedures and profile
-- row 1. Loading it again keeps the data that is there.
CREATE DATABASE IF NOT EXISTS invoiceapp;
CREATE USER IF NOT EXISTS 'invoiceapp'@'localhost' IDENTIFIED BY 'invoiceapp';
GRANT ALL ON invoiceapp.* TO 'invoiceapp'@'localhost';
USE invoiceapp;

CREATE TABLE IF NOT EXISTS Customer (
    Id INT AUTO_INCREMENT PRIMARY KEY,
    Name VARCHAR(100) NOT NULL
);

CREATE TABLE IF NOT EXISTS Inventory (
    Id INT AUTO_INCREMENT PRIMARY KEY,
    PartNo VARCHAR(50) NOT NULL,
    Taxable BOOLEAN NOT NULL,
    Taxrate FLOAT NOT NULL,
    Description VARCHAR(100) NOT NULL,
    SalePrice FLOAT NOT NULL
);

CREATE TABLE IF NOT EXISTS Invoice (
    Id INT AUTO_INCREMENT PRIMARY KEY,
    CustomerId INT,
    InvoiceNo INT,
    InvoiceDate DATETIME,
    CustomerPO INT,
    Terms VARCHAR(50) NOT NULL,
    FreightCharge DOUBLE,
    PostDate DATETIME,
    Tax FLOAT,
    DownPaymemt FLOAT,
    Total DOUBLE NOT NULL,
    Comments VARCHAR(300),
    FOREIGN KEY (CustomerId) REFERENCES Customer (Id)
);

CREATE TABLE IF NOT EXISTS InvoiceRow (
    Id INT AUTO_INCREMENT PRIMARY KEY,
    InvoiceId INT NOT NULL,
    RowNo INT,
    InventoryId INT,
    Quantity INT,
    FOREIGN KEY (InvoiceId) REFERENCES Invoice (Id),
    FOREIGN KEY (InventoryId) REFERENCES Inventory (Id)
);

CREATE TABLE IF NOT EXISTS Profile (
    Id INT PRIMARY KEY,
    PostDate DATETIME,
    Name VARCHAR(100),
    Address VARCHAR(100),
    City VARCHAR(50),
    State VARCHAR(50),
    ZipCode VARCHAR(10),
    Email VARCHAR(100),
    Website VARCHAR(100),
    InvoiceNo INT,
    Inactive BOOLEAN,
    IsDeleted BOOLEAN
);

INSERT IGNORE INTO Profile (Id, InvoiceNo, Inactive, IsDeleted) VALUES (1, 1, 0, 0);

DELIMITER //

CREATE OR REPLACE PROCEDURE PR_Invoice_SelectByPK(p_Id INT)
SELECT i.Id, i.CustomerId, c.Name, i.InvoiceNo, i.InvoiceDate, i.CustomerPO, i.Terms, i.FreightCharge,
       i.PostDate, i.Tax, i.DownPaymemt, i.Total, i.Comments
FROM Invoice i LEFT JOIN Customer c ON c.Id = i.CustomerId
WHERE i.Id = p_Id //

CREATE OR REPLACE PROCEDURE PR_Invoice_DeleteByPK(p_Id INT)
DELETE FROM Invoice WHERE Id = p_Id //

CREATE OR REPLACE PROCEDURE PR_InvoiceRow_SelectByInvoicePK(p_InvoiceId INT)
SELECT Id FROM InvoiceRow WHERE InvoiceId = p_InvoiceId ORDER BY RowNo, Id //

CREATE OR REPLACE PROCEDURE PR_InvoiceRow_SelectByPK(p_Id INT)
SELECT Id, InventoryId, Quantity FROM InvoiceRow WHERE Id = p_Id //

CREATE OR REPLACE PROCEDURE PR_InvoiceRow_DeleteByPK(p_Id INT)
DELETE FROM InvoiceRow WHERE Id = p_Id //

CREATE OR REPLACE PROCEDURE PR_InvoiceRow_UpdateByPK(p_Id INT, p_InvoiceId INT, p_RowNo INT, p_InventoryId INT, p_Quantity INT)
UPDATE InvoiceRow SET InvoiceId = p_InvoiceId, RowNo = p_RowNo, InventoryId = p_InventoryId, Quantity = p_Quantity
WHERE Id = p_Id //

CREATE OR REPLACE PROCEDURE PR_Inventory_SelectAll()
SELECT Id, PartNo, Taxable, Taxrate, Description, SalePrice FROM Inventory ORDER BY Id //

CREATE OR REPLACE PROCEDURE PR_Profile_SelectByPK(p_Id INT)
SELECT Id, PostDate, Name, Address, City, State, ZipCode, Email, Website, InvoiceNo, Inactive, IsDeleted
FROM Profile WHERE Id = p_Id //

CREATE OR REPLACE PROCEDURE PR_Profile_UpdateByPK(p_Id INT, p_PostDate DATETIME, p_Name VARCHAR(100), p_Address VARCHAR(100),
    p_City VARCHAR(50), p_State VARCHAR(50), p_ZipCode VARCHAR(10), p_Email VARCHAR(100), p_Website VARCHAR(100),
    p_InvoiceNo INT, p_Inactive BOOLEAN, p_IsDeleted BOOLEAN)
UPDATE Profile SET PostDate = p_PostDate, Name = p_Name, Address = p_Address, City = p_City, State = p_State,
    ZipCode = p_ZipCode, Email = p_Email, Website = p_Website, InvoiceNo = p_InvoiceNo, Inactive = p_Inactive,
    IsDeleted = p_IsDeleted
WHERE Id = p_Id //

DELIMITER ;
