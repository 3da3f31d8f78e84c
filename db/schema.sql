CREATE TABLE profile (name varchar(100), address1 varchar(100), address2 varchar(100));
CREATE TABLE Client (AccountCode varchar(20) PRIMARY KEY, Name varchar(100), BOID varchar(20), Address varchar(200));
CREATE TABLE Users (AccountCode varchar(20) PRIMARY KEY, Password varchar(50));
CREATE TABLE FreeShare (AccountCode varchar(20), Scrip varchar(20), Quantity int);
CREATE TABLE Ledger (AccountCode varchar(20), EntryDate date, Particulars varchar(200), Debit decimal(14,2), Credit decimal(14,2));
CREATE TABLE Confirmation (AccountCode varchar(20), TradeDate date, Scrip varchar(20), BuySell varchar(4), Quantity int, Rate decimal(12,2));
CREATE PROCEDURE FreeShareRp(acode varchar(20))
    SELECT Scrip, Quantity FROM FreeShare WHERE AccountCode = acode;
CREATE PROCEDURE LedgerRp(acode varchar(20), date1 date, date2 date)
    SELECT EntryDate, Particulars, Debit, Credit FROM Ledger WHERE AccountCode = acode AND EntryDate BETWEEN date1 AND date2 ORDER BY EntryDate;
CREATE PROCEDURE ConfirmationRp(acode varchar(20), date date)
    SELECT Scrip, BuySell, Quantity, Rate FROM Confirmation WHERE AccountCode = acode AND TradeDate = date;
