/* Stand-in for the vendor's CC200.dll, which can't be had: the two frame checksums that
 * UDPFind and UpgradeFirware import. Built to libCC200.so, which Mono loads for "CC200.dll". */

/* Low byte of the sum of the first n bytes. */
int New_Add_Crc(const unsigned char *buff, unsigned int n)
{
    unsigned char sum = 0;
    for (unsigned int i = 0; i < n; i++)
        sum += buff[i];
    return sum;
}

/* XOR of the first n bytes. */
int New_Xor_Crc(const unsigned char *buff, unsigned int n)
{
    unsigned char x = 0;
    for (unsigned int i = 0; i < n; i++)
        x ^= buff[i];
    return x;
}
