/*
 * Stand-in for winmm.dll's mciSendString on machines without Windows: no sound is played.
 * It handles the two commands that the class File sends. "open NAME" remembers NAME when it is a
 * readable file, and "play NAME" of an opened NAME writes "winmm stand-in: playing NAME" on
 * stderr. NAME is a double-quoted text without its quotes, or else the text up to the first space.
 * The build compiles it into libwinmm.dll.so beside the program; on Windows the real winmm.dll
 * plays instead.
 */
#include <stdio.h>
#include <string.h>

#define MCIERR_UNRECOGNIZED_COMMAND 261
#define MCIERR_INVALID_DEVICE_NAME 263
#define MCIERR_FILE_NOT_FOUND 275

#define MAX_OPENED 8
#define MAX_NAME 4096

static char opened[MAX_OPENED][MAX_NAME];
static int opened_count;

/* Copies the NAME that starts at text into name. */
static void read_name(const char *text, char *name)
{
    size_t length;
    if (*text == '"') {
        text++;
        length = strcspn(text, "\"");
    } else {
        length = strcspn(text, " ");
    }
    if (length >= MAX_NAME) {
        length = MAX_NAME - 1;
    }
    memcpy(name, text, length);
    name[length] = '\0';
}

static int is_opened(const char *name)
{
    for (int i = 0; i < opened_count; i++) {
        if (strcmp(opened[i], name) == 0) {
            return 1;
        }
    }
    return 0;
}

/* buffer, size and callback are not used: File passes none. */
int mciSendString(const char *command, char *buffer, int size, void *callback)
{
    char name[MAX_NAME];
    (void)buffer;
    (void)size;
    (void)callback;

    if (strncmp(command, "open ", 5) == 0) {
        read_name(command + 5, name);
        FILE *file = fopen(name, "rb");
        if (file == NULL) {
            return MCIERR_FILE_NOT_FOUND;
        }
        fclose(file);
        if (!is_opened(name) && opened_count < MAX_OPENED) {
            strcpy(opened[opened_count++], name);
        }
        return 0;
    }
    if (strncmp(command, "play ", 5) == 0) {
        read_name(command + 5, name);
        if (!is_opened(name)) {
            return MCIERR_INVALID_DEVICE_NAME;
        }
        fprintf(stderr, "winmm stand-in: playing %s\n", name);
        fflush(stderr);
        return 0;
    }
    return MCIERR_UNRECOGNIZED_COMMAND;
}
