-- Baza legitymacji: rola i baza, na które loguje się DataBase, oraz tabele czytane przez jej zapytania.
-- Uruchamiać jako superużytkownik: psql -f schemat.sql
CREATE ROLE php_legitymacje LOGIN PASSWORD '<PASSWORD>';
CREATE DATABASE legitymacje_db OWNER php_legitymacje ENCODING 'UTF8' TEMPLATE template0;
\connect legitymacje_db
SET ROLE php_legitymacje;

CREATE TABLE firmy (
    idf integer PRIMARY KEY,
    nr_umowy varchar(50),
    nip varchar(20),
    nazwa varchar(200),
    miasto varchar(100),
    kod varchar(10),
    ulica varchar(200),
    wojewodztwo varchar(50),
    region varchar(50)
);

CREATE TABLE serwisanci (
    ids integer PRIMARY KEY,
    imie varchar(50),
    nazwisko varchar(100),
    pesel varchar(11),
    fabryczny boolean NOT NULL DEFAULT false,
    dziala boolean NOT NULL DEFAULT true,
    kod varchar(10),
    ulica varchar(200),
    uwagi text,
    idf integer NOT NULL REFERENCES firmy
);

CREATE TABLE stare_skroty (
    ids integer NOT NULL REFERENCES serwisanci,
    skrot varchar(20)
);

CREATE TABLE legitymacje (
    idl integer PRIMARY KEY,
    nr varchar(30) NOT NULL,
    wystawiona date,
    wazna date,
    ids integer NOT NULL REFERENCES serwisanci,
    nadana date
);

-- druk: nazwa typu kasy drukowana na legitymacji; grupa: 1 kasy online, 0 pozostałe
CREATE TABLE typy_szkolen (
    idtsz integer PRIMARY KEY,
    waga integer NOT NULL,
    druk varchar(50),
    grupa integer NOT NULL
);

CREATE TABLE miejsca_szkolen (
    idms integer PRIMARY KEY,
    skrot varchar(10)
);

CREATE TABLE szkolenia (
    idms integer REFERENCES miejsca_szkolen,
    idtsz integer NOT NULL REFERENCES typy_szkolen,
    termin date,
    idl integer NOT NULL REFERENCES legitymacje
);

-- dir i guid: katalog i nazwa pliku zdjęcia w udziale ze zdjęciami
CREATE TABLE zdjecia (
    id integer PRIMARY KEY,
    ids integer NOT NULL REFERENCES serwisanci,
    dir varchar(100),
    guid varchar(100),
    del boolean NOT NULL DEFAULT false
);
