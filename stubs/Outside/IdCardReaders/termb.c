/* Stand-in for the ICR100M ID-card reader's termb.dll (a device library, not served), built as
 * libtermb.so beside the program: the program binds termb.dll itself (ICR100M), and Mono loads
 * libtermb.so for that name from the program's folder. The card comes from the CHECKUP_IDCARD
 * environment variable, as for the other readers: "姓名|性别|民族|出生日期 yyyyMMdd|住址|身份证号|照片文件"
 * (the photo file may be left out). Without it no reader is attached, and every open and read fails (0); success is 1.
 * Read_Content leaves the card where the reader does, in the current folder: wz.txt, one UTF-16 line
 * of fixed-width fields (name 15, sex code 1, nation code 2, birth date 8, address 35, ID number 18),
 * and zp.bmp, the photo (the photo file's bytes, or a blank white picture). */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define FIELDS 7

/* The nations in the order of their codes, 01 to 56. */
static const char *nations[] = {
    "汉", "蒙古", "回", "藏", "维吾尔", "苗", "彝", "壮", "布依", "朝鲜", "满", "侗", "瑶", "白",
    "土家", "哈尼", "哈萨克", "傣", "黎", "傈僳", "佤", "畲", "高山", "拉祜", "水", "东乡", "纳西",
    "景颇", "柯尔克孜", "土", "达斡尔", "仫佬", "羌", "布朗", "撒拉", "毛南", "仡佬", "锡伯", "阿昌",
    "普米", "塔吉克", "怒", "乌孜别克", "俄罗斯", "鄂温克", "德昂", "保安", "裕固", "京", "塔塔尔",
    "独龙", "鄂伦春", "赫哲", "门巴", "珞巴", "基诺"
};

static char card[1024];
static char *field[FIELDS];

/* Splits CHECKUP_IDCARD into its fields; 0 when no card (fewer than six fields) is handed in. */
static int read_card(void)
{
    const char *value = getenv("CHECKUP_IDCARD");
    int count = 0, present;
    char *p;
    if (value == NULL || strlen(value) >= sizeof card) {
        return 0;
    }
    strcpy(card, value);
    for (p = card; count < FIELDS; count++) {
        field[count] = p;
        p = strchr(p, '|');
        if (p == NULL) {
            count++;
            break;
        }
        *p++ = '\0';
    }
    present = count >= 6;
    while (count < FIELDS) {
        field[count++] = "";
    }
    return present;
}

/* Writes a UTF-8 text as UTF-16 code units, padded with spaces (or cut) to width units. */
static void write_field(FILE *f, const char *text, int width)
{
    const unsigned char *s = (const unsigned char *)text;
    int written = 0;
    while (*s != '\0' && written < width) {
        unsigned int c;
        if (*s < 0x80) {
            c = *s++;
        } else if ((*s & 0xE0) == 0xC0 && s[1] != '\0') {
            c = ((s[0] & 0x1F) << 6) | (s[1] & 0x3F);
            s += 2;
        } else if ((*s & 0xF0) == 0xE0 && s[1] != '\0' && s[2] != '\0') {
            c = ((s[0] & 0x0F) << 12) | ((s[1] & 0x3F) << 6) | (s[2] & 0x3F);
            s += 3;
        } else {
            c = '?';
            s++;
            while ((*s & 0xC0) == 0x80) {
                s++;
            }
        }
        fputc(c & 0xFF, f);
        fputc(c >> 8, f);
        written++;
    }
    for (; written < width; written++) {
        fputc(' ', f);
        fputc(0, f);
    }
}

/* The nation's code, "01" to "56", for its name with or without 族; "00" for an unknown name. */
static void nation_code(const char *name, char code[3])
{
    size_t i, length = strlen(name);
    if (length >= strlen("族") && strcmp(name + length - strlen("族"), "族") == 0) {
        length -= strlen("族");
    }
    strcpy(code, "00");
    for (i = 0; i < sizeof nations / sizeof nations[0]; i++) {
        if (strlen(nations[i]) == length && strncmp(nations[i], name, length) == 0) {
            code[0] = (char)('0' + (i + 1) / 10);
            code[1] = (char)('0' + (i + 1) % 10);
        }
    }
}

static void put_le(FILE *f, unsigned int value, int bytes)
{
    int i;
    for (i = 0; i < bytes; i++) {
        fputc((value >> (8 * i)) & 0xFF, f);
    }
}

/* The photo as zp.bmp: the photo file's bytes, or a blank white 102 x 126 bitmap. */
static int write_photo(void)
{
    const int width = 102, height = 126, row = (width * 3 + 3) / 4 * 4;
    FILE *out = fopen("zp.bmp", "wb"), *in = field[6][0] != '\0' ? fopen(field[6], "rb") : NULL;
    int i;
    if (out == NULL) {
        if (in != NULL) {
            fclose(in);
        }
        return 0;
    }
    if (in != NULL) {
        while ((i = fgetc(in)) != EOF) {
            fputc(i, out);
        }
        fclose(in);
    } else {
        fputs("BM", out);
        put_le(out, 54 + row * height, 4);
        put_le(out, 0, 4);
        put_le(out, 54, 4);
        put_le(out, 40, 4);
        put_le(out, width, 4);
        put_le(out, height, 4);
        put_le(out, 1, 2);
        put_le(out, 24, 2);
        put_le(out, 0, 4);
        put_le(out, row * height, 4);
        put_le(out, 2835, 4);
        put_le(out, 2835, 4);
        put_le(out, 0, 4);
        put_le(out, 0, 4);
        for (i = 0; i < row * height; i++) {
            fputc(0xFF, out);
        }
    }
    fclose(out);
    return 1;
}

int InitCommExt(void)
{
    return read_card();
}

int CloseComm(void)
{
    return 1;
}

int Authenticate(void)
{
    return read_card();
}

int Read_Content(int active)
{
    char code[3];
    FILE *f;
    (void)active;
    if (!read_card() || (f = fopen("wz.txt", "wb")) == NULL) {
        return 0;
    }
    nation_code(field[2], code);
    write_field(f, field[0], 15);
    write_field(f, strcmp(field[1], "男") == 0 ? "1" : strcmp(field[1], "女") == 0 ? "2" : "0", 1);
    write_field(f, code, 2);
    write_field(f, field[3], 8);
    write_field(f, field[4], 35);
    write_field(f, field[5], 18);
    fclose(f);
    return write_photo();
}
