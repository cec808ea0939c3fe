/*
 * Stand-in for the reporting add-in's DLL (HsAddin.dll) and the server behind it, built as
 * libHsAddin.so. It keeps in memory the options set per sheet, per item and globally, and whether
 * it is connected; the actions (retrieve, zoom, pivot, submit, the dialogs, ...) do no reporting
 * work: they answer 0 while connected and NOT_CONNECTED while not. Statuses are 32-bit, as the
 * DLL's are.
 * Arguments arrive as VARIANTs. A sheet given by name (VT_BSTR) keeps its own options; a sheet
 * given as an object (VT_DISPATCH) or not at all means the sheet last named.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

enum { VT_EMPTY = 0, VT_I2 = 2, VT_I4 = 3, VT_BSTR = 8, VT_BOOL = 11, VT_I8 = 20 };
#define NOT_CONNECTED (-2)
#define NO_SUCH_ITEM (-3)

typedef uint16_t *BSTR;

typedef struct {
    uint16_t vt, reserved1, reserved2, reserved3;
    union { int16_t boolVal; int16_t iVal; int32_t lVal; int64_t llVal; BSTR bstrVal; struct { void *record, *info; } rec; };
} VARIANT;

#define NAME_MAX_CHARS 256
typedef struct { uint16_t chars[NAME_MAX_CHARS]; uint32_t length; } Name;

typedef struct { char scope; Name sheet; int64_t item; VARIANT value; } Entry;

static Entry *entries;
static size_t entry_count, entry_capacity;
static Name last_sheet, user, password;
static int connected;

/* A BSTR as Mono allocates and frees it here: malloc'd, a 4-byte byte count before the text. */
static BSTR bstr_alloc(const uint16_t *chars, uint32_t length)
{
    uint32_t *block = malloc(4 + length * 2 + 2);
    block[0] = length * 2;
    BSTR text = (BSTR)(block + 1);
    memcpy(text, chars, length * 2);
    text[length] = 0;
    return text;
}

static uint32_t bstr_length(BSTR text) { return text ? ((uint32_t *)text)[-1] / 2 : 0; }

static void name_from(Name *name, const VARIANT *v)
{
    uint32_t length = v->vt == VT_BSTR ? bstr_length(v->bstrVal) : 0;
    if (length > NAME_MAX_CHARS) length = NAME_MAX_CHARS;
    if (length) memcpy(name->chars, v->bstrVal, length * 2);
    name->length = length;
}

static const Name *sheet_of(const VARIANT *v)
{
    if (v->vt == VT_BSTR) name_from(&last_sheet, v);
    return &last_sheet;
}

static int64_t number_of(const VARIANT *v)
{
    switch (v->vt) {
    case VT_I2: case VT_BOOL: return v->iVal;
    case VT_I4: return v->lVal;
    case VT_I8: return v->llVal;
    default: return 0;
    }
}

/* A copy that owns its own text, so that the caller may free what it passed or got. */
static VARIANT variant_copy(const VARIANT *v)
{
    VARIANT copy = *v;
    if (v->vt == VT_BSTR) copy.bstrVal = bstr_alloc(v->bstrVal, bstr_length(v->bstrVal));
    return copy;
}

static Entry *find(char scope, const Name *sheet, int64_t item, int create)
{
    for (size_t i = 0; i < entry_count; i++) {
        Entry *e = &entries[i];
        if (e->scope == scope && e->item == item && e->sheet.length == sheet->length
            && memcmp(e->sheet.chars, sheet->chars, sheet->length * 2) == 0)
            return e;
    }
    if (!create) return NULL;
    if (entry_count == entry_capacity) {
        entry_capacity = entry_capacity ? entry_capacity * 2 : 64;
        entries = realloc(entries, entry_capacity * sizeof(Entry));
    }
    Entry *e = &entries[entry_count++];
    memset(e, 0, sizeof *e);
    e->scope = scope;
    e->sheet = *sheet;
    e->item = item;
    return e;
}

static void set(char scope, const Name *sheet, int64_t item, const VARIANT *value)
{
    Entry *e = find(scope, sheet, item, 1);
    if (e->value.vt == VT_BSTR) free((uint32_t *)e->value.bstrVal - 1);
    e->value = variant_copy(value);
}

/* What was set, or false for an item never set. */
static VARIANT get(char scope, const Name *sheet, int64_t item)
{
    Entry *e = find(scope, sheet, item, 0);
    VARIANT none = { .vt = VT_BOOL, .boolVal = 0 };
    return e ? e->value : none;
}

static int32_t action(void) { return connected ? 0 : NOT_CONNECTED; }

/* Options: 'S' sheet options, 'O' options (given with a sheet), 'G' global options. */
VARIANT HypGetSheetOption(VARIANT sheet, VARIANT item) { return get('S', sheet_of(&sheet), number_of(&item)); }

int HypSetSheetOption(VARIANT sheet, VARIANT item, VARIANT option)
{
    set('S', sheet_of(&sheet), number_of(&item), &option);
    return 0;
}

int32_t HypGetOption(VARIANT item, VARIANT *value, VARIANT sheet)
{
    VARIANT stored = get('O', sheet_of(&sheet), number_of(&item));
    *value = variant_copy(&stored);
    return 0;
}

int32_t HypSetOption(VARIANT item, VARIANT value, VARIANT sheet)
{
    set('O', sheet_of(&sheet), number_of(&item), &value);
    return 0;
}

static const Name no_sheet;

VARIANT HypGetGlobalOption(int64_t item) { return get('G', &no_sheet, item); }

int32_t HypSetGlobalOption(int64_t item, VARIANT value)
{
    set('G', &no_sheet, item, &value);
    return 0;
}

/* Connection */
int32_t HypSetBasicAuthToken(VARIANT vtUser, VARIANT vtPassword)
{
    name_from(&user, &vtUser);
    name_from(&password, &vtPassword);
    return 0;
}

int32_t HypConnect(VARIANT sheet, VARIANT vtUser, VARIANT vtPassword, VARIANT friendlyName)
{
    sheet_of(&sheet);
    name_from(&user, &vtUser);
    name_from(&password, &vtPassword);
    connected = user.length > 0 && password.length > 0;
    return connected ? 0 : NOT_CONNECTED;
}

int32_t HypDisconnectAll(void)
{
    connected = 0;
    return 0;
}

/* Actions on a sheet */
int32_t HypRetrieve(VARIANT sheet) { sheet_of(&sheet); return action(); }
int32_t HypRetrieveAllWorkbooks(void) { return action(); }
int32_t HypZoomIn(VARIANT sheet, VARIANT selection, VARIANT level, VARIANT across) { sheet_of(&sheet); return action(); }
int32_t HypZoomOut(VARIANT sheet, VARIANT selection) { sheet_of(&sheet); return action(); }
int32_t HypKeepOnly(VARIANT sheet, VARIANT selection) { sheet_of(&sheet); return action(); }
int32_t HypRemoveOnly(VARIANT sheet, VARIANT selection) { sheet_of(&sheet); return action(); }
int32_t HypPivotToPOV(VARIANT sheet, VARIANT selection) { sheet_of(&sheet); return action(); }
int32_t HypUndo(VARIANT sheet) { sheet_of(&sheet); return action(); }
int32_t HypRedo(VARIANT sheet) { sheet_of(&sheet); return action(); }
int32_t HypSetMembers(VARIANT sheet, VARIANT dimension, void *members) { sheet_of(&sheet); return action(); }

int32_t HypSubmitData(VARIANT sheet) { sheet_of(&sheet); return action(); }

/* The alias table is kept per sheet, as option item -1 of the sheet. */
int32_t HypSetAliasTable(VARIANT sheet, VARIANT table)
{
    const Name *name = sheet_of(&sheet);
    if (!connected) return NOT_CONNECTED;
    set('S', name, -1, &table);
    return 0;
}

/* Copies the source sheet's options to the destination sheet. */
int32_t HypCopyMetaData(VARIANT source, VARIANT destination)
{
    if (!connected) return NOT_CONNECTED;
    Name from, to;
    name_from(&from, &source);
    name_from(&to, &destination);
    size_t count = entry_count;
    for (size_t i = 0; i < count; i++) {
        Entry e = entries[i];
        if (e.scope != 'G' && e.sheet.length == from.length && memcmp(e.sheet.chars, from.chars, from.length * 2) == 0)
            set(e.scope, &to, e.item, &e.value);
    }
    return 0;
}

/* Dialogs of the reporting add-in */
int32_t HypMenuVPivot(void) { return action(); }
int32_t HypMenuVMemberSelection(void) { return action(); }
int32_t HypMenuVCellText(void) { return action(); }
int32_t HypMenuVSupportingDetails(void) { return action(); }
int32_t HypMenuVAdjust(void) { return action(); }
int32_t HypMenuVOptions(void) { return action(); }
int32_t HypShowPanel(VARIANT show) { return action(); }

/* Lists come back as arrays, which Mono cannot hand on: these answer with none. */
int32_t HypGetSheetInfo(VARIANT sheet, VARIANT *names, VARIANT *values)
{
    sheet_of(&sheet);
    names->vt = values->vt = VT_EMPTY;
    return 0;
}

int32_t HypGetDimensions(VARIANT sheet, VARIANT *names, VARIANT *types)
{
    sheet_of(&sheet);
    names->vt = types->vt = VT_EMPTY;
    return 0;
}
