/* Stand-in for the ID-card reader's native termb library (a device these machines lack),
 * with only the functions that DorsaVo.BaseCom.Com.PersonICard calls.
 *
 * InitComm opens a reader port: USB 1001-1016 or serial 1-16; any other port fails.
 * While a port is open, a card lies on the reader for as long as card.txt exists in the
 * working folder. Its lines are key=value: name, idcode, sex, nation, birthday (yyyyMMdd),
 * address, department, startdate, enddate, appaddress, and photo, a picture file whose
 * copy Read_Content puts as zp.bmp beside this library, where PersonICard reads it. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdio.h>
#include <string.h>

#define FIELD_COUNT 10
enum { NAME, IDCODE, SEX, NATION, BIRTHDAY, ADDRESS, DEPARTMENT, STARTDATE, ENDDATE, APPADDRESS };
static const char *field_names[FIELD_COUNT] = {
    "name", "idcode", "sex", "nation", "birthday", "address", "department", "startdate", "enddate", "appaddress"
};
static char field_values[FIELD_COUNT][256];
static int port_open = 0;

int InitComm(int port)
{
    port_open = (port >= 1001 && port <= 1016) || (port >= 1 && port <= 16);
    return port_open;
}

int CloseComm(void)
{
    port_open = 0;
    return 1;
}

static FILE *open_card(void)
{
    return port_open ? fopen("card.txt", "r") : NULL;
}

int Authenticate(void)
{
    FILE *card = open_card();
    if (card == NULL) return 0;
    fclose(card);
    return 1;
}

/* Puts a copy of the card's photo (none: no file) as zp.bmp beside this library. */
static void place_photo(const char *photo)
{
    Dl_info self;
    char target[4096];
    char buffer[8192];
    size_t count;
    char *slash;
    FILE *from, *to;

    if (!dladdr((void *)place_photo, &self) || strlen(self.dli_fname) >= sizeof target - 8) return;
    strcpy(target, self.dli_fname);
    slash = strrchr(target, '/');
    strcpy(slash ? slash + 1 : target, "zp.bmp");
    remove(target);
    if (photo[0] == '\0' || (from = fopen(photo, "rb")) == NULL) return;
    if ((to = fopen(target, "wb")) != NULL)
    {
        while ((count = fread(buffer, 1, sizeof buffer, from)) > 0) fwrite(buffer, 1, count, to);
        fclose(to);
    }
    fclose(from);
}

int Read_Content(int active)
{
    char line[1024];
    char photo[1024] = "";
    FILE *card = open_card();
    (void)active;
    if (card == NULL) return 0;
    memset(field_values, 0, sizeof field_values);
    while (fgets(line, sizeof line, card) != NULL)
    {
        char *value = strchr(line, '=');
        int i;
        if (value == NULL) continue;
        *value++ = '\0';
        value[strcspn(value, "\r\n")] = '\0';
        if (strcmp(line, "photo") == 0) snprintf(photo, sizeof photo, "%s", value);
        for (i = 0; i < FIELD_COUNT; i++)
        {
            if (strcmp(line, field_names[i]) == 0) snprintf(field_values[i], sizeof field_values[i], "%s", value);
        }
    }
    fclose(card);
    place_photo(photo);
    return 1;
}

static int copy_field(int field, char *buffer, unsigned int length)
{
    if (length == 0) return 0;
    snprintf(buffer, length, "%s", field_values[field]);
    return 1;
}

int GetPeopleName(char *buffer, unsigned int length) { return copy_field(NAME, buffer, length); }
int GetPeopleIDCode(char *buffer, unsigned int length) { return copy_field(IDCODE, buffer, length); }
int GetPeopleSex(char *buffer, unsigned int length) { return copy_field(SEX, buffer, length); }
int GetPeopleNation(char *buffer, unsigned int length) { return copy_field(NATION, buffer, length); }
int GetPeopleBirthday(char *buffer, unsigned int length) { return copy_field(BIRTHDAY, buffer, length); }
int GetPeopleAddress(char *buffer, unsigned int length) { return copy_field(ADDRESS, buffer, length); }
int GetDepartment(char *buffer, unsigned int length) { return copy_field(DEPARTMENT, buffer, length); }
int GetStartDate(char *buffer, unsigned int length) { return copy_field(STARTDATE, buffer, length); }
int GetEndDate(char *buffer, unsigned int length) { return copy_field(ENDDATE, buffer, length); }
int GetAppAddress(unsigned int index, char *buffer, unsigned int length)
{
    (void)index;
    return copy_field(APPADDRESS, buffer, length);
}
