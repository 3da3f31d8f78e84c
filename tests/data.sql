INSERT INTO profile VALUES ('Share Broker Ltd', '1 Market Street', 'Kathmandu');
INSERT INTO Client VALUES ('A1', 'Ann Client', '1301000000000001', '5 Elm Road'), ('A2', 'Bob Client', '1301000000000002', '7 Oak Road');
INSERT INTO Users VALUES ('A1', 'secret1'), ('A2', 'secret2');
