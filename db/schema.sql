-- Baza modułu TAX FREE (PostgreSQL) i wiersze, bez których program nie wystartuje.

CREATE TABLE komunikaty (
    id    integer PRIMARY KEY,
    tekst text NOT NULL
);

CREATE TABLE filie (
    filia_id serial PRIMARY KEY,
    nazwa    text NOT NULL,
    ulica    text NOT NULL DEFAULT '',
    kod      text NOT NULL DEFAULT '',
    miasto   text NOT NULL DEFAULT '',
    nip      text NOT NULL DEFAULT '',
    telefon  text NOT NULL DEFAULT '',
    email    text NOT NULL DEFAULT '',
    fax      text
);

CREATE TABLE firma (
    firma_id integer PRIMARY KEY,
    nazwa    text NOT NULL,
    nip      text NOT NULL DEFAULT '',
    ulica    text NOT NULL DEFAULT '',
    kod      text NOT NULL DEFAULT '',
    miasto   text NOT NULL DEFAULT ''
);

CREATE TABLE uzytkownicy (
    uzyt_id serial PRIMARY KEY,
    nazwa   text NOT NULL
);

-- Akcje nadane użytkownikom (CLAkcja), np. 'TFW': edycja i wydruk wydrukowanych dokumentów.
CREATE TABLE uprawnienia (
    uzyt_id integer NOT NULL REFERENCES uzytkownicy,
    kod     text NOT NULL,
    PRIMARY KEY (uzyt_id, kod)
);

CREATE TABLE adnotacje (
    adnotacja_id serial PRIMARY KEY,
    rodzaj       text NOT NULL,
    tekst        text NOT NULL
);

-- Dokumenty sprzedaży i ich pozycje zapisuje część sprzedażowa programu.
CREATE TABLE dokumenty (
    dokid          serial PRIMARY KEY,
    filia_id       integer NOT NULL REFERENCES filie,
    numer          text NOT NULL,
    rodzaj         text NOT NULL,
    status         text NOT NULL DEFAULT '',
    data_sprzedazy timestamp NOT NULL
);

CREATE TABLE dokumenty_pozycje (
    dokid          integer NOT NULL REFERENCES dokumenty ON DELETE CASCADE,
    lp             integer NOT NULL,
    nazwa          text NOT NULL,
    jm             text NOT NULL,
    ilosc          numeric(12,3) NOT NULL,
    cena_netto     numeric(12,2) NOT NULL,
    procent_vat    numeric(5,2) NOT NULL,
    wartosc_netto  numeric(12,2) NOT NULL,
    wartosc_vat    numeric(12,2) NOT NULL,
    wartosc_brutto numeric(12,2) NOT NULL,
    PRIMARY KEY (dokid, lp)
);

CREATE TABLE taxfree_kontrahenci (
    tf_kontr_id  serial PRIMARY KEY,
    nazwisko     text NOT NULL,
    imie         text NOT NULL,
    panstwo      text NOT NULL,
    kod          text NOT NULL,
    miasto       text NOT NULL,
    ulica        text NOT NULL,
    nr_paszportu text NOT NULL
);

-- Numer dokumentu to nr/rok, kolejny w filii i roku wystawienia.
CREATE TABLE taxfree (
    tf_id             serial PRIMARY KEY,
    filia_id          integer NOT NULL REFERENCES filie,
    nr                integer NOT NULL,
    rok               integer NOT NULL,
    dokid             integer NOT NULL REFERENCES dokumenty,
    tf_kontr_id       integer NOT NULL REFERENCES taxfree_kontrahenci,
    data_wystawienia  timestamp NOT NULL,
    data_wydruku      timestamp,
    uzyt_wydruku      integer REFERENCES uzytkownicy,
    rozliczony        boolean NOT NULL DEFAULT false,
    UNIQUE (filia_id, rok, nr)
);

-- Historia zmian rekordów (FmHistoria): tabela to nazwa, pod którą formatka zapisuje rekord.
CREATE TABLE historia (
    historia_id   serial PRIMARY KEY,
    tabela        text NOT NULL,
    rekord_id     integer NOT NULL,
    pole          text NOT NULL,
    stara_wartosc text,
    nowa_wartosc  text,
    uzyt_id       integer NOT NULL REFERENCES uzytkownicy,
    data          timestamp NOT NULL DEFAULT now()
);

-- Zlecenia wydruku dla drukarki stanowiska (komputera).
CREATE TABLE kolejka_wydrukow (
    wydruk_id serial PRIMARY KEY,
    tf_id     integer NOT NULL REFERENCES taxfree ON DELETE CASCADE,
    komputer  text NOT NULL,
    uzyt_id   integer NOT NULL REFERENCES uzytkownicy,
    data      timestamp NOT NULL DEFAULT now()
);

INSERT INTO komunikaty (id, tekst) VALUES
    (101, 'Operacja nie powiodła się.'),
    (109, 'OK'),
    (110, 'Wybierz'),
    (1294, 'Wydrukować dokument TAX FREE?'),
    (1295, 'Dokument TAX FREE przekazano do wydruku.'),
    (1296, 'Nie znaleziono dokumentu TAX FREE w tej filii. Wydruk nie został zlecony.'),
    (1297, 'Numer TAX FREE'),
    (1298, 'Numer paragonu'),
    (1299, 'Nazwisko'),
    (1300, 'Imię'),
    (1301, 'Kod pocztowy'),
    (1302, 'Miasto'),
    (1303, 'Ulica i nr domu'),
    (1304, 'Wybrany dokument nie jest paragonem albo jest zamknięty. Dokument TAX FREE nie zostanie utworzony.'),
    (1317, 'Numer paszportu'),
    (1318, 'Państwo'),
    (1319, 'Lista kontrahentów jest pusta.'),
    (1320, 'Uzupełnij wszystkie pola.'),
    (1321, 'Pole wymagane'),
    (1322, 'Nie udało się zapisać kontrahenta.'),
    (1326, 'Data wydruku'),
    (1327, 'Dokument był już drukowany. Wydrukować go ponownie?'),
    (1333, 'Data wystawienia'),
    (1334, 'Dokument TAX FREE został usunięty.'),
    (1335, 'Nie udało się usunąć dokumentu TAX FREE.'),
    (1336, 'Usunąć dokument TAX FREE?'),
    (1853, 'Kontrahent jest na dokumencie TAX FREE i nie może zostać usunięty.');

INSERT INTO filie (nazwa, ulica, kod, miasto, nip, telefon, email, fax)
    VALUES ('Sklep', 'ul. Długa 1', '00-001', 'Warszawa', '5250000000', '22 000 00 00', 'sklep@example.com', NULL);

INSERT INTO firma (firma_id, nazwa, nip, ulica, kod, miasto)
    VALUES (1, 'Firma Handlowa', '5250000000', 'ul. Krótka 2', '00-002', 'Warszawa');

INSERT INTO uzytkownicy (nazwa) VALUES ('Administrator');
