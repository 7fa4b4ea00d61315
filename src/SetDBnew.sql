-- The settings file (SetDBnew.mdb), made at build when absent.
CREATE TABLE Ayar (ID INTEGER PRIMARY KEY AUTOINCREMENT, Konusu TEXT, KAYIT_GRUBU INTEGER, iisAddr TEXT, smtpUserID TEXT, smtpPass TEXT, gonderenAdres TEXT, port TEXT, pop3sec BIT, Aktifstatu BIT);
CREATE TABLE config (ID INTEGER PRIMARY KEY, owner INTEGER);
-- Each settings row gets its config row, so that it can be chosen as owner.
CREATE TRIGGER Ayar_config AFTER INSERT ON Ayar BEGIN INSERT INTO config (ID, owner) VALUES (NEW.ID, 0); END;
CREATE TABLE uyelik_ayar (uye_adi TEXT);
CREATE TABLE Rel (Kategori TEXT);
CREATE TABLE alt_Haber (kategori TEXT, ID INTEGER);
-- The send mode row.
INSERT INTO Ayar (ID, Konusu, KAYIT_GRUBU, pop3sec) VALUES (44, 'Gönderim', 0, 0);
