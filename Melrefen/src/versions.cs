/// <summary>
/// Eight long values in two groups of four, one each for agent, person, invoice and good; the
/// second group's names add an l.
/// </summary>
public class versions
{
    public long agentversion { get; set; }
    public long personversion { get; set; }
    public long invoiceversion { get; set; }
    public long goodversion { get; set; }

    public long agentlversion { get; set; }
    public long personlversion { get; set; }
    public long invoicelversion { get; set; }
    public long goodlversion { get; set; }
}
