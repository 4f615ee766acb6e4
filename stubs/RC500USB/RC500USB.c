/*
 * Stand-in for the RC500 USB card reader (RC500USB.dll), a device that can't be attached here.
 * It holds the five functions that CardBusiness.GetCadID calls. The card on the reader is the one
 * whose serial number the environment variable WELVITIA_CARD names: its 4 bytes in hex, as the
 * card sends them (e.g. 12345678, which GetCadID shows as 305419896). When WELVITIA_CARD is not
 * set, no reader is connected. Each function returns 0 on success or one of the status codes
 * that c500USB.CheckErr knows.
 */
#include <stdlib.h>

#define MI_OK 0
#define MI_NOTAGERR 1
#define MI_COMERR 0xff

static int reader_open = 0;
static unsigned int card_serial = 0;
static int card_active = 0;

/* Opens the reader and reads which card lies on it. */
unsigned char RC500USB_init(void)
{
    const char *card = getenv("WELVITIA_CARD");
    card_active = 0;
    if (card == NULL || card[0] == '\0')
    {
        reader_open = 0;
        return MI_COMERR;
    }
    reader_open = 1;
    card_serial = (unsigned int)strtoul(card, NULL, 16);
    return MI_OK;
}

/* Wakes the card in the field; tagtype 0x0004 is a Mifare S50 card. */
unsigned char RC500USB_request(unsigned char mode, short *tagtype)
{
    if (!reader_open)
        return MI_COMERR;
    if (card_serial == 0)
        return MI_NOTAGERR;
    *tagtype = 0x0004;
    card_active = 1;
    return MI_OK;
}

/* Returns the serial number of the card woken by request, its bytes in the order the card sends them. */
unsigned char RC500USB_anticoll(unsigned char bcnt, int *snr)
{
    unsigned char *bytes = (unsigned char *)snr;
    if (!reader_open)
        return MI_COMERR;
    if (!card_active)
        return MI_NOTAGERR;
    bytes[0] = (unsigned char)(card_serial >> 24);
    bytes[1] = (unsigned char)(card_serial >> 16);
    bytes[2] = (unsigned char)(card_serial >> 8);
    bytes[3] = (unsigned char)card_serial;
    return MI_OK;
}

/* Sounds the reader's buzzer; there is no buzzer here, so only the reader's state is answered. */
unsigned char RC500USB_buzzer(unsigned char a, unsigned char b, unsigned char c, unsigned char d)
{
    return reader_open ? MI_OK : MI_COMERR;
}

/* Puts the reader back into its default mode, which ends the card's selection. */
unsigned char RC500USB_config(void)
{
    if (!reader_open)
        return MI_COMERR;
    card_active = 0;
    return MI_OK;
}
