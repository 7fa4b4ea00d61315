-- The settings file (SetDBnew.mdb), made at build when absent.
CREATE TABLE Ayar (ID INTEGER PRIMARY KEY AUTOINCREMENT, Konusu TEXT, KAYIT_GRUBU INTEGER, iisAddr TEXT, smtpUserID TEXT, smtpPass TEXT, gonderenAdres TEXT, port TEXT, pop3sec BIT, Aktifstatu BIT);
CREATE TABLE config (ID INTEGER PRIMARY KEY, owner INTEGER);
CREATE TABLE uyelik_ayar (uye_adi TEXT);
CREATE TABLE Rel (Kategori TEXT);
CREATE TABLE alt_Haber (kategori TEXT, ID INTEGER);
-- The send mode row.
INSERT INTO Ayar (ID, Konusu, KAYIT_GRUBU, pop3sec) VALUES (44, 'Gönderim', 0, 0);
