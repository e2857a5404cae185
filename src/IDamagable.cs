/// <summary>
/// DamageObject is a generic type parameter here, not a concrete type.
/// </summary>
public interface IDamagable<DamageObject>
{
    void Hit(DamageObject DO);
}
