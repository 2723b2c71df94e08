/*
 * Remplaçant (stand-in) de la bibliothèque native de la passerelle SMS, Library\CCSMS.dll, appelée
 * par BrivoVio/libSMSExterne. Construite en libccsms.so (gcc) et associée par le dllmap de
 * libSMSExterne.dll.config. Seuls les points d'entrée appelés existent.
 *
 * La passerelle est un modèle simple, en fichiers, dans le dossier que nomme la variable
 * d'environnement CCSMS_DIR (par défaut « CCSMS » dans le dossier courant) :
 *   comptes.txt  lignes « login;mot de passe;crédits », écrites par l'utilisateur ou le test ;
 *                les crédits y sont décomptés ;
 *   sortie.txt   la boîte d'envoi : une ligne « SIDs|numéro|date|flash|texte » par SMS accepté ;
 *   etat.txt     une ligne « SID;login;état;aammjjhhmmss » par partie : D différé, E envoyé,
 *                S supprimé, R refusé faute de crédit.
 * Codes rendus : 0 succès, 3 numéro incorrect, 5 message incorrect, 304 suppression impossible
 * (déjà parti), 305 login ou mot de passe incorrect. Statuts : « 0 » accepté, « 1 » en attente,
 * « 4 » supprimé, « 220 » crédit insuffisant, aammjjhhmmss date de remise une fois envoyé.
 */
#include <ctype.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <unistd.h>

#define OK 0
#define ERR_PHONE 3
#define ERR_MSG 5
#define ERR_CANTDELETE 304
#define ERR_BAD_PWD 305
#define MAX_LIGNES 4096
#define LIGNE 1024

static char chemin[512];

static const char *fichier(const char *nom)
{
    const char *dir = getenv("CCSMS_DIR");
    snprintf(chemin, sizeof chemin, "%s/%s", dir && *dir ? dir : "CCSMS", nom);
    return chemin;
}

/* Copie dans un tampon de l'appelant, dont la capacité est passée par *len */
static void rend(char *tampon, intptr_t *len, const char *texte)
{
    if (!tampon || !len || *len <= 0) return;
    size_t cap = (size_t)*len;
    strncpy(tampon, texte, cap - 1);
    tampon[cap - 1] = '\0';
}

static void horodatage(time_t t, char *s)
{
    strftime(s, 13, "%y%m%d%H%M%S", localtime(&t));
}

static time_t lit_date(const char *s)
{
    struct tm tm = {0};
    if (!s || strlen(s) != 12) return 0;
    if (sscanf(s, "%2d%2d%2d%2d%2d%2d", &tm.tm_year, &tm.tm_mon, &tm.tm_mday, &tm.tm_hour, &tm.tm_min, &tm.tm_sec) != 6)
        return 0;
    tm.tm_year += 100;
    tm.tm_mon -= 1;
    tm.tm_isdst = -1;
    return mktime(&tm);
}

static int lit_lignes(const char *nom, char lignes[][LIGNE])
{
    FILE *f = fopen(fichier(nom), "r");
    int n = 0;
    if (!f) return 0;
    while (n < MAX_LIGNES && fgets(lignes[n], LIGNE, f)) {
        lignes[n][strcspn(lignes[n], "\r\n")] = '\0';
        if (lignes[n][0]) n++;
    }
    fclose(f);
    return n;
}

static void écrit_lignes(const char *nom, char lignes[][LIGNE], int n)
{
    FILE *f = fopen(fichier(nom), "w");
    if (!f) return;
    for (int i = 0; i < n; i++) fprintf(f, "%s\n", lignes[i]);
    fclose(f);
}

static char comptes[MAX_LIGNES][LIGNE];
static char états[MAX_LIGNES][LIGNE];

/* Indice du compte dans comptes.txt, -1 si le login ou le mot de passe ne correspond pas */
static int compte(const char *user, const char *psw, int *crédits, int *n)
{
    *n = lit_lignes("comptes.txt", comptes);
    for (int i = 0; i < *n; i++) {
        char login[LIGNE], mdp[LIGNE];
        int c;
        if (sscanf(comptes[i], "%[^;];%[^;];%d", login, mdp, &c) == 3
            && user && psw && strcmp(login, user) == 0 && strcmp(mdp, psw) == 0) {
            *crédits = c;
            return i;
        }
    }
    return -1;
}

static int nb_caractères(const char *s)
{
    int n = 0;
    for (; *s; s++)
        if (((unsigned char)*s & 0xC0) != 0x80) n++;
    return n;
}

/* Position de l'état dans une ligne de etat.txt d'une partie de ce login, NULL sinon */
static char *champ_état(char *ligne, const char *sid, const char *login)
{
    char *p = strchr(ligne, ';');
    size_t n = strlen(login);
    if (!p || atol(ligne) != atol(sid) || strncmp(p + 1, login, n) != 0 || p[1 + n] != ';') return NULL;
    return p + 2 + n;
}

/* L'état d'une partie ; une partie différée dont la date est passée est partie à cette date */
static char état_de(const char *champ, char *date)
{
    snprintf(date, 13, "%s", champ + 2);
    return *champ == 'D' && lit_date(date) <= time(NULL) ? 'E' : *champ;
}

uint32_t CreateGUIDString(char *RetVal, int nTaille)
{
    static unsigned compteur;
    char guid[40];
    srand((unsigned)time(NULL) ^ (unsigned)getpid() ^ (++compteur << 16));
    snprintf(guid, sizeof guid, "%08x-%04x-%04x-%04x-%04x%08x", (unsigned)time(NULL), rand() & 0xffff,
             rand() & 0xffff, compteur & 0xffff, rand() & 0xffff, (unsigned)rand());
    intptr_t len = nTaille;
    rend(RetVal, &len, guid);
    return OK;
}

uint32_t CCSendSMS(const char *CCUser, const char *CCPassword, const char *CCNumber, const char *CCFrom,
                   const char *CCMessage, int CC8Bits, int CCFlash, const char *CCDate, const char *CCRid,
                   int CCRType, char *CCSID, intptr_t *CCSIDLen, char *CCStatut, intptr_t *CCStatusLen)
{
    int crédits, nc;
    int i = compte(CCUser, CCPassword, &crédits, &nc);
    if (i < 0) return ERR_BAD_PWD;

    const char *p = CCNumber ? CCNumber : "";
    if (*p == '+') p++;
    int chiffres = 0;
    for (const char *c = p; *c; c++) {
        if (!isdigit((unsigned char)*c)) return ERR_PHONE;
        chiffres++;
    }
    if (chiffres < 10 || chiffres > 15) return ERR_PHONE;
    if (!CCMessage || !*CCMessage) return ERR_MSG;

    int taille = CC8Bits ? 70 : 160;
    int parties = (nb_caractères(CCMessage) + taille - 1) / taille;
    int refusé = crédits < parties;
    time_t maintenant = time(NULL), quand = maintenant;
    if (CCDate && *CCDate) {
        quand = lit_date(CCDate);
        if (!quand) return 8; /* date incorrecte */
    }
    char date[13];
    horodatage(quand, date);

    int ne = lit_lignes("etat.txt", états);
    long dernier = 0;
    for (int k = 0; k < ne; k++) dernier = atol(états[k]) > dernier ? atol(états[k]) : dernier;
    char sids[LIGNE] = "";
    for (int k = 0; k < parties && ne < MAX_LIGNES; k++, ne++) {
        char sid[32];
        snprintf(sid, sizeof sid, "%ld", dernier + 1 + k);
        snprintf(états[ne], LIGNE, "%s;%s;%c;%s", sid, CCUser, refusé ? 'R' : (quand > maintenant ? 'D' : 'E'), date);
        if (k) strcat(sids, ";");
        strcat(sids, sid);
    }
    écrit_lignes("etat.txt", états, ne);

    if (!refusé) {
        snprintf(comptes[i], LIGNE, "%s;%s;%d", CCUser, CCPassword, crédits - parties);
        écrit_lignes("comptes.txt", comptes, nc);
        FILE *f = fopen(fichier("sortie.txt"), "a");
        if (f) {
            fprintf(f, "%s|%s|%s|%d|", sids, CCNumber, CCDate && *CCDate ? CCDate : date, CCFlash ? 1 : 0);
            for (const char *c = CCMessage; *c; c++) fputc(*c == '\n' || *c == '\r' ? ' ' : *c, f);
            fputc('\n', f);
            fclose(f);
        }
    }
    rend(CCSID, CCSIDLen, sids);
    rend(CCStatut, CCStatusLen, refusé ? "220" : "0");
    return OK;
}

uint32_t CCDeleteSMS(const char *CCUser, const char *CCPassword, const char *CCRid, const char *CCSID,
                     int CCRType, char *CCStatut, intptr_t *CCStatusLen)
{
    int crédits, nc;
    if (compte(CCUser, CCPassword, &crédits, &nc) < 0) return ERR_BAD_PWD;
    int ne = lit_lignes("etat.txt", états), partis = 0;
    char liste[LIGNE];
    snprintf(liste, sizeof liste, "%s", CCSID ? CCSID : "");
    for (char *sid = strtok(liste, ";"); sid; sid = strtok(NULL, ";"))
        for (int k = 0; k < ne; k++) {
            char date[13], *champ = champ_état(états[k], sid, CCUser);
            if (!champ) continue;
            char état = état_de(champ, date);
            if (état == 'D') *champ = 'S';
            else if (état == 'E') partis++;
        }
    écrit_lignes("etat.txt", états, ne);
    if (partis) return ERR_CANTDELETE;
    rend(CCStatut, CCStatusLen, "4");
    return OK;
}

uint32_t CCReportSMS(const char *CCUser, const char *CCPassword, const char *CCRid, int CCRType,
                     const char *CCSID, char *CCStatut, intptr_t *CCStatusLen)
{
    int crédits, nc;
    if (compte(CCUser, CCPassword, &crédits, &nc) < 0) return ERR_BAD_PWD;
    int ne = lit_lignes("etat.txt", états);
    char liste[LIGNE], réponse[LIGNE] = "";
    snprintf(liste, sizeof liste, "%s", CCSID ? CCSID : "");
    for (char *sid = strtok(liste, ";"); sid; sid = strtok(NULL, ";")) {
        char statut[16] = "1";
        for (int k = 0; k < ne; k++) {
            char date[13], *champ = champ_état(états[k], sid, CCUser);
            if (!champ) continue;
            char état = état_de(champ, date);
            if (état == 'E') snprintf(statut, sizeof statut, "%s", date);
            else if (état == 'S') strcpy(statut, "4");
            else if (état == 'R') strcpy(statut, "220");
        }
        if (*réponse) strcat(réponse, ";");
        strcat(réponse, statut);
    }
    rend(CCStatut, CCStatusLen, réponse);
    return OK;
}

uint32_t CCRequestInfo(const char *CCUser, const char *CCPassword, const char *CCRid, int CCRType,
                       char *CCAnswer, intptr_t *CCAnswerLen)
{
    int crédits = 0, nc;
    char date[13], réponse[LIGNE];
    int valide = compte(CCUser, CCPassword, &crédits, &nc) >= 0;
    horodatage(time(NULL), date);
    /* RID;login;date;code (110 : login ou mot de passe incorrect);crédits restants;identifiant */
    snprintf(réponse, sizeof réponse, "%s;%s;%s;%s;%d;CCSMS", CCRid ? CCRid : "", CCUser ? CCUser : "",
             date, valide ? "0" : "110", valide ? crédits : 0);
    rend(CCAnswer, CCAnswerLen, réponse);
    return OK;
}
