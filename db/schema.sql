CREATE TABLE Client (BOID nvarchar(16), Password nvarchar(50), Name nvarchar(100), AccountCode nvarchar(20), Address nvarchar(200))
GO
CREATE TABLE FreeShare (AccountCode nvarchar(20), Instrument nvarchar(50), TotalQty int, FreeQty int, MarketPrice money, BalancePre money, BalanceCurrent money)
GO
CREATE TABLE Ledger (AccountCode nvarchar(20), VoucherNo nvarchar(20), Traqdedate date, Particuler nvarchar(100), Narration nvarchar(200), Quantity int, Rate money, Debit money, Credit money, Commision money, Balance money)
GO
CREATE PROCEDURE Confirmation @acode nvarchar(20), @date date AS
SELECT VoucherNo, Particuler, Narration, Quantity, Rate, Debit, Credit, Commision,
    b.Pre AS 'Before balance', n.Net AS 'Net Amount', b.Pre + n.Net AS 'Closing Balance'
FROM Ledger,
    (SELECT COALESCE(SUM(Credit - Debit), 0) AS Pre FROM Ledger WHERE AccountCode = @acode AND Traqdedate < @date) b,
    (SELECT COALESCE(SUM(Credit - Debit), 0) AS Net FROM Ledger WHERE AccountCode = @acode AND Traqdedate = @date) n
WHERE AccountCode = @acode AND Traqdedate = @date
GO
