CREATE TABLE Client (BOID nvarchar(16), Password nvarchar(50), Name nvarchar(100), AccountCode nvarchar(20), Address nvarchar(200))
GO
CREATE TABLE FreeShare (AccountCode nvarchar(20), Instrument nvarchar(50), TotalQty int, FreeQty int, MarketPrice money, BalancePre money, BalanceCurrent money)
GO
