-- Struttura del database locale data.sqlite, versione 0: Program.AggiornaStrutturaDatabase
-- aggiunge Prog_Abbonamenti.DURATA_UM, Utenti.GENERE e UTENTI_FT al primo avvio.
CREATE TABLE Sessione (Nome TEXT PRIMARY KEY, STR TEXT, NUM INTEGER, LNG INTEGER, DBL REAL);

CREATE TABLE Operatori (IDOperatore INTEGER PRIMARY KEY, Nome TEXT UNIQUE, Password TEXT, Perm INTEGER DEFAULT 0, PermAdv INTEGER DEFAULT 0);
-- operatore iniziale: admin / admin (password salvata come App.MD5)
INSERT INTO Operatori (Nome, Password, Perm, PermAdv) VALUES ('admin', '21232f297a57a5a743894a0e4a801fc3', 1, 1);

CREATE TABLE Utenti (IDUtente INTEGER PRIMARY KEY, Cognome TEXT, Nome TEXT, Via TEXT, Civico TEXT, Cap TEXT, Citta TEXT, Prov TEXT,
	Data_Nascita DATETIME, CodFisc TEXT, Tel TEXT, Cell1 TEXT, Cell2 TEXT, Email TEXT,
	Attr01 TEXT, Attr02 TEXT, Attr03 TEXT, Attr04 TEXT, Attr05 TEXT, Attr06 TEXT, Attr07 TEXT, Attr08 TEXT,
	Visibile INTEGER DEFAULT 1, Data_Inserimento DATETIME, Data_Umod DATETIME, Op_Umod TEXT);

CREATE TABLE Prog_Abbonamenti (IDAbbonamento INTEGER PRIMARY KEY, Desc TEXT, Costo REAL, Durata INTEGER, Visibile INTEGER DEFAULT 1, Data_Umod DATETIME, Op_Umod TEXT);
CREATE TABLE Abbonamenti (IDUtente INTEGER, IDAbbonamento INTEGER, Data_Inizio DATETIME, Data_Fine DATETIME, Costo REAL, Note TEXT, Data_Umod DATETIME, Op_Umod TEXT);

CREATE TABLE Prog_Documenti (IDTipoDoc INTEGER PRIMARY KEY, Desc TEXT, Costo REAL, Durata INTEGER, Durata_Um INTEGER DEFAULT 1, Obbligatorio INTEGER DEFAULT 0, Visibile INTEGER DEFAULT 1, Data_Umod DATETIME, Op_Umod TEXT);
CREATE TABLE Documenti (IDDoc INTEGER PRIMARY KEY, IDUtente INTEGER, IDTipoDoc INTEGER, Data_Inizio DATETIME, Data_Fine DATETIME, Costo REAL, Note TEXT, Data_Umod DATETIME, Op_Umod TEXT);

CREATE TABLE Prog_Tipi_Pagamenti (IDTipoPag INTEGER PRIMARY KEY, Desc TEXT);
INSERT INTO Prog_Tipi_Pagamenti (IDTipoPag, Desc) VALUES (1, 'Contanti'), (2, 'Bancomat'), (3, 'Assegno'), (4, 'Borsellino');

CREATE TABLE Cassa (Importo REAL, Causale TEXT, Data DATETIME, Tipo_Pagamento INTEGER, IDUtente INTEGER, Data_Umod DATETIME, Op_Umod TEXT);
CREATE TABLE Borsellini (IDBorsellino INTEGER PRIMARY KEY, IDUtente INTEGER, Saldo REAL, Desc TEXT);
CREATE TABLE Borsellini_Mov (IDBorsellino INTEGER, Importo REAL, Causale TEXT, Data DATETIME);
