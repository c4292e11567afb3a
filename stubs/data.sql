INSERT INTO Client VALUES ('1201000000000001', 'pass1', 'Rahim Uddin', 'A001', 'Motijheel, Dhaka'),
    ('1201000000000002', 'pass2', 'Karim Ahmed', 'A002', 'Agrabad, Chittagong');
INSERT INTO FreeShare VALUES ('A001', 'GP', 100, 60, 350, 5000, 4200), ('A001', 'BEXIMCO', 200, 200, 120, 5000, 4200),
    ('A002', 'SQURPHARMA', 50, 50, 210, 900, 900);
INSERT INTO Ledger VALUES ('A001', 'V001', '2026-11-02', 'Deposit', 'Cash', 0, 0, 0, 100000, 0, 100000),
    ('A001', 'V002', '2026-11-05', 'Buy', 'GP 100 @ 350', 100, 350, 35070, 0, 70, 64930),
    ('A001', 'V003', '2026-11-05', 'Sell', 'BEXIMCO 50 @ 130', 50, 130, 0, 6487, 13, 71417),
    ('A001', 'V004', '2026-11-10', 'Buy', 'BEXIMCO 100 @ 120', 100, 120, 12024, 0, 24, 59393),
    ('A001', 'V005', '2026-11-20', 'Withdraw', 'Cheque', 0, 0, 5000, 0, 0, 54393),
    ('A002', 'V006', '2026-11-05', 'Deposit', 'Cash', 0, 0, 0, 20000, 0, 20000);
