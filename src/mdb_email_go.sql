-- The program's data file (mdb_email_go.ofd), made at build when absent.
CREATE TABLE mail (ID INTEGER PRIMARY KEY AUTOINCREMENT, durum TEXT, bitis TEXT, Lusername TEXT, Lpassword TEXT);
CREATE TABLE mesaj (mesaj_id INTEGER PRIMARY KEY AUTOINCREMENT, mesaj_adi TEXT, mesaj_tarihi TEXT);
CREATE TABLE veri (email_id INTEGER PRIMARY KEY AUTOINCREMENT, kimden TEXT, email_adres TEXT, ethirazsiram TEXT, mesaj_id INTEGER);
-- A message's recipients are the veri rows of that message.
CREATE VIEW mesaj_kitleleri AS SELECT * FROM veri;
CREATE TRIGGER mesaj_kitleleri_sil INSTEAD OF DELETE ON mesaj_kitleleri
BEGIN
  DELETE FROM veri WHERE email_id = OLD.email_id;
END;
CREATE TABLE sonuclar (sonuc_id INTEGER PRIMARY KEY AUTOINCREMENT, mesaj_id INTEGER);
CREATE TABLE block (block_id INTEGER PRIMARY KEY AUTOINCREMENT, block_email_adres TEXT);
CREATE TABLE Rel (Kategori TEXT);
CREATE TABLE mail_grup (id_grup INTEGER PRIMARY KEY AUTOINCREMENT, grup_adi TEXT);
CREATE TABLE mail_listesi_drop (id INTEGER PRIMARY KEY AUTOINCREMENT, gonderen_grup INTEGER, konu TEXT, alici_grup INTEGER, icerik TEXT, tarih TEXT, durum INTEGER);
