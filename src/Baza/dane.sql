-- Przykładowe dane do uruchomienia i testów: psql -d legitymacje_db -f dane.sql
INSERT INTO firmy VALUES
    (1, 'U/12/2019', '5250001009', '  Serwis Kas Nowak  ', 'Warszawa', '00950', 'ul. Prosta 5', 'mazowieckie', 'Centrum'),
    (2, 'U/7/2021', '6770002345', 'Kasy Południe sp. z o.o.', 'Kraków', '31-155', 'ul. Długa 12', 'małopolskie', 'Południe');

INSERT INTO serwisanci VALUES
    (1, 'Jan', 'Kowalski', '80010112345', false, true, '00-950', 'ul. Polna 1', 'brak', 1),
    (2, 'Anna', 'Nowak', '85050554321', true, false, '31-155', 'ul. Krótka 3', '', 2);

INSERT INTO stare_skroty VALUES (1, 'JKOW');

-- Pierwsza w tabeli jest karta, której numer zawiera numer SG-001/2024.
INSERT INTO legitymacje VALUES
    (3, 'SG-001/2024-D', '2024-01-15', '2025-01-15', 1, NULL),
    (1, 'SG-001/2024', '2024-03-01', '2025-03-01', 1, '2024-03-05'),
    (2, 'SG-002/2024', '2024-06-10', '2025-06-10', 2, NULL);

INSERT INTO typy_szkolen VALUES
    (1, 10, 'ON-Mini', 1),
    (2, 20, 'ON-Ergo', 1),
    (3, 30, 'ON-Tab', 1),
    (4, 40, 'ON-Pro', 1),
    (5, 90, 'Alfa', 0),
    (6, 60, 'Beta', 0),
    (7, 70, 'Gamma', 0),
    (8, 80, 'Delta', 0),
    (9, 50, 'Sigma', 0),
    (10, 100, 'Omega', 0);

INSERT INTO miejsca_szkolen VALUES (1, 'WAW'), (2, 'KRK');

INSERT INTO szkolenia VALUES
    (1, 1, '2024-02-12', 1),
    (1, 3, '2024-02-13', 1),
    (1, 5, '2023-11-20', 1),
    (1, 6, '2023-11-21', 1),
    (2, 2, '2024-05-06', 2),
    (2, 7, '2024-05-07', 2);

INSERT INTO zdjecia VALUES
    (1, 1, '2024', '5f0c6a2e-3b1d-4c8e-9a47-1d2e3f4a5b6c.png', false),
    (2, 1, '2024', 'usuniete.png', true);
