-- Base SMS : comptes de la passerelle, praticiens (émetteurs), clients (destinataires),
-- modèles de messages et SMS. Script T-SQL exécuté par sqlcmd (lots séparés par GO).

CREATE TABLE tbCompte (
    IdCompte int IDENTITY(1,1) PRIMARY KEY,
    login nvarchar(50) NULL,
    psw varbinary(max) NULL,
    eMail nvarchar(120) NULL,
    CtrlLogin bit NOT NULL DEFAULT 0,
    Supprimé bit NOT NULL DEFAULT 0,
    StatutOK bit NOT NULL DEFAULT 0,
    VérificationFaite bit NOT NULL DEFAULT 0
)
GO

CREATE TABLE tbPraticiens (
    idPraticien int IDENTITY(1,1) PRIMARY KEY,
    Nom nvarchar(50) NOT NULL,
    Prénom nvarchar(50) NULL,
    Téléphone nvarchar(20) NULL,
    eMail nvarchar(120) NULL,
    MaxSMS int NOT NULL DEFAULT 0,
    SMSEnvoyés int NOT NULL DEFAULT 0,
    IdJulie int NULL UNIQUE,
    Titre nvarchar(20) NULL,
    Civilité nvarchar(20) NULL,
    nbPayés int NOT NULL DEFAULT 0,
    nbSoumis int NOT NULL DEFAULT 0,
    nbSupprimés int NOT NULL DEFAULT 0,
    Supprimé bit NOT NULL DEFAULT 0,
    IdCompte int NULL REFERENCES tbCompte (IdCompte),
    UserName nvarchar(100) NULL
)
GO

CREATE TABLE tbClients (
    IdClient int IDENTITY(1,1) PRIMARY KEY,
    idClientJulie int NULL,
    Nom nvarchar(50) NULL,
    Prénom nvarchar(50) NULL,
    Civilité nvarchar(20) NULL,
    Téléphone nvarchar(20) NOT NULL,
    Email nvarchar(120) NULL,
    Libre1 nvarchar(100) NULL,
    Libre2 nvarchar(100) NULL,
    Libre3 nvarchar(100) NULL,
    DélaisRappel int NOT NULL DEFAULT 24,
    Supprimé bit NOT NULL DEFAULT 0
)
GO

CREATE TABLE tbTypeModèles (
    Id int NOT NULL PRIMARY KEY,
    TxtType nvarchar(10) NOT NULL,
    Description nvarchar(100) NULL
)
GO
INSERT INTO tbTypeModèles (Id, TxtType, Description) VALUES (1, 'RDV', 'Rappel de rendez-vous');
INSERT INTO tbTypeModèles (Id, TxtType, Description) VALUES (2, 'REL', 'Relance');
INSERT INTO tbTypeModèles (Id, TxtType, Description) VALUES (3, 'GEN', 'Message général');
GO

CREATE TABLE tbModèles (
    Id int IDENTITY(1,1) PRIMARY KEY,
    IdEmetteur int NOT NULL,
    TypeModèle int NOT NULL REFERENCES tbTypeModèles (Id),
    Texte nvarchar(max) NULL,
    ParDéfaut bit NOT NULL DEFAULT 0
)
GO

CREATE TABLE tbSMS (
    idSMS int IDENTITY(1,1) PRIMARY KEY,
    idPraticien int NOT NULL,
    IdClient int NULL,
    Texte nvarchar(max) NOT NULL,
    dtSoumission datetime NULL,
    estEnvoyé bit NOT NULL DEFAULT 0,
    dtPrévisionEnvoi datetime NULL,
    EnvoiImmédiat bit NOT NULL DEFAULT 1,
    Téléphone nvarchar(20) NULL,
    NbTentatives int NOT NULL DEFAULT 0,
    isCnxErreur bit NOT NULL DEFAULT 0,
    dtDernTentative datetime NULL,
    RID nvarchar(50) NULL,
    Statut nvarchar(50) NULL DEFAULT '',
    NbParties int NULL DEFAULT 1,
    SID nvarchar(max) NULL,
    NbPayés int NULL DEFAULT 0,
    Supprimé bit NOT NULL DEFAULT 0,
    StatutLogique int NOT NULL DEFAULT 1000,
    ModeFlash bit NOT NULL DEFAULT 0,
    dtRendezVous datetime NULL,
    Archivé bit NOT NULL DEFAULT 0
)
GO

-- Libellés des statuts logiques (SqlCmdBuilder.enumStatut et ExecuteMàJStatut)
CREATE TABLE tbStatutSMS (
    CodeStatut int NOT NULL PRIMARY KEY,
    strStatut nvarchar(100) NOT NULL
)
GO
INSERT INTO tbStatutSMS (CodeStatut, strStatut) VALUES (1000, 'A envoyer');
INSERT INTO tbStatutSMS (CodeStatut, strStatut) VALUES (2000, 'En erreur, à renvoyer');
INSERT INTO tbStatutSMS (CodeStatut, strStatut) VALUES (3000, 'Envoyé, en attente du statut');
INSERT INTO tbStatutSMS (CodeStatut, strStatut) VALUES (4000, 'Suppression demandée');
INSERT INTO tbStatutSMS (CodeStatut, strStatut) VALUES (5000, 'Différé');
INSERT INTO tbStatutSMS (CodeStatut, strStatut) VALUES (11100, 'Pas de connexion à la passerelle');
INSERT INTO tbStatutSMS (CodeStatut, strStatut) VALUES (11110, 'Compte utilisateur invalide');
INSERT INTO tbStatutSMS (CodeStatut, strStatut) VALUES (11200, 'Refusé par la passerelle (200)');
INSERT INTO tbStatutSMS (CodeStatut, strStatut) VALUES (11210, 'Refusé par la passerelle (210)');
INSERT INTO tbStatutSMS (CodeStatut, strStatut) VALUES (11220, 'Crédit insuffisant');
INSERT INTO tbStatutSMS (CodeStatut, strStatut) VALUES (11230, 'Compte désactivé');
INSERT INTO tbStatutSMS (CodeStatut, strStatut) VALUES (12200, 'Erreur d''envoi');
INSERT INTO tbStatutSMS (CodeStatut, strStatut) VALUES (13002, 'Non remis (2)');
INSERT INTO tbStatutSMS (CodeStatut, strStatut) VALUES (13003, 'Non remis (3)');
INSERT INTO tbStatutSMS (CodeStatut, strStatut) VALUES (13004, 'Supprimé');
INSERT INTO tbStatutSMS (CodeStatut, strStatut) VALUES (13005, 'Emetteur ou destinataire supprimé');
INSERT INTO tbStatutSMS (CodeStatut, strStatut) VALUES (13007, 'Non remis (7)');
INSERT INTO tbStatutSMS (CodeStatut, strStatut) VALUES (13008, 'Non remis (8)');
INSERT INTO tbStatutSMS (CodeStatut, strStatut) VALUES (13200, 'Refusé par la passerelle (1200)');
INSERT INTO tbStatutSMS (CodeStatut, strStatut) VALUES (13210, 'Refusé par la passerelle (1210)');
INSERT INTO tbStatutSMS (CodeStatut, strStatut) VALUES (13211, 'SMS différé dépassé');
GO

CREATE VIEW tbSMSStatutView AS
SELECT s.idSMS, s.idPraticien, c.idClientJulie AS idClientCyvelix, s.Texte, s.dtSoumission, s.estEnvoyé,
       s.dtPrévisionEnvoi, s.EnvoiImmédiat, s.Téléphone, s.isCnxErreur, s.RID, s.SID, s.Statut, s.NbParties,
       s.NbPayés, s.Supprimé, ISNULL(st.strStatut, '') AS strStatut, s.ModeFlash, s.IdClient, c.DélaisRappel,
       s.Archivé, c.Nom, c.Prénom, s.dtRendezVous, LTRIM(CONCAT(c.Nom, ' ', c.Prénom)) AS NomPrénom,
       s.StatutLogique AS CodeStatut, s.NbTentatives, s.dtDernTentative
FROM tbSMS s
LEFT OUTER JOIN tbClients c ON c.IdClient = s.IdClient
LEFT OUTER JOIN tbStatutSMS st ON st.CodeStatut = s.StatutLogique
GO
