INSERT INTO Client VALUES ('1201000000000001', 'pass1', 'Rahim Uddin', 'A001', 'Motijheel, Dhaka'),
    ('1201000000000002', 'pass2', 'Karim Ahmed', 'A002', 'Agrabad, Chittagong');
INSERT INTO FreeShare VALUES ('A001', 'GP', 100, 60, 350, 5000, 4200), ('A001', 'BEXIMCO', 200, 200, 120, 5000, 4200),
    ('A002', 'SQURPHARMA', 50, 50, 210, 900, 900);
