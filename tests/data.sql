INSERT INTO profile VALUES ('Share Broker Ltd', '1 Market Street', 'Kathmandu');
INSERT INTO Client VALUES ('A1', 'Ann Client', '1301000000000001', '5 Elm Road'), ('A2', 'Bob Client', '1301000000000002', '7 Oak Road');
INSERT INTO Users VALUES ('A1', 'secret1'), ('A2', 'secret2');
INSERT INTO Ledger VALUES ('A1', '2026-03-05', 'March bill', 500, 0), ('A1', '2026-04-05', 'April bill', 700, 0), ('A2', '2026-03-06', 'Bob bill', 900, 0);
INSERT INTO Confirmation VALUES ('A1', '2026-03-10', 'NABIL', 'Buy', 10, 500), ('A1', '2026-03-11', 'HIDCL', 'Sell', 20, 200);
INSERT INTO FreeShare VALUES ('A1', 'NTC', 30), ('A2', 'NICA', 40);
