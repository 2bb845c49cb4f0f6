/*
 * Carries a status code, a message, ids, a non-nullable Guid and a system id as plain settable
 * properties.
 */
using System;

public class ResponseClass
{
    public int status { get; set; }
    public string message { get; set; }
    public int ID { get; set; }
    public int OrgID { get; set; }
    public Guid unique { get; set; }
    public int systemid { get; set; }
}
